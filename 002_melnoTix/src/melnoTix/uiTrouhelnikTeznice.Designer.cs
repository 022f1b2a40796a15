namespace melnoTix
{
    partial class uiTrouhelnikTeznice
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpTeznice = new System.Windows.Forms.TableLayoutPanel();
            this.cbTezniceA = new System.Windows.Forms.CheckBox();
            this.lblPopisTezniceA = new System.Windows.Forms.Label();
            this.lblTezniceA = new System.Windows.Forms.Label();
            this.cbTezniceB = new System.Windows.Forms.CheckBox();
            this.lblPopisTezniceB = new System.Windows.Forms.Label();
            this.lblTezniceB = new System.Windows.Forms.Label();
            this.cbTezniceC = new System.Windows.Forms.CheckBox();
            this.lblPopisTezniceC = new System.Windows.Forms.Label();
            this.lblTezniceC = new System.Windows.Forms.Label();
            this.cbTeziste = new System.Windows.Forms.CheckBox();
            this.lblPopisTezisteX = new System.Windows.Forms.Label();
            this.lblTezisteX = new System.Windows.Forms.Label();
            this.lblPopisTezisteY = new System.Windows.Forms.Label();
            this.lblTezisteY = new System.Windows.Forms.Label();
            this.tlpTeznice.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpTeznice
            // 
            this.tlpTeznice.ColumnCount = 6;
            this.tlpTeznice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpTeznice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpTeznice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpTeznice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpTeznice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpTeznice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpTeznice.Controls.Add(this.cbTezniceA, 0, 0);
            this.tlpTeznice.Controls.Add(this.lblPopisTezniceA, 1, 0);
            this.tlpTeznice.Controls.Add(this.lblTezniceA, 2, 0);
            this.tlpTeznice.Controls.Add(this.cbTezniceB, 0, 1);
            this.tlpTeznice.Controls.Add(this.lblPopisTezniceB, 1, 1);
            this.tlpTeznice.Controls.Add(this.lblTezniceB, 2, 1);
            this.tlpTeznice.Controls.Add(this.cbTezniceC, 0, 2);
            this.tlpTeznice.Controls.Add(this.lblPopisTezniceC, 1, 2);
            this.tlpTeznice.Controls.Add(this.lblTezniceC, 2, 2);
            this.tlpTeznice.Controls.Add(this.cbTeziste, 3, 0);
            this.tlpTeznice.Controls.Add(this.lblPopisTezisteX, 4, 0);
            this.tlpTeznice.Controls.Add(this.lblTezisteX, 5, 0);
            this.tlpTeznice.Controls.Add(this.lblPopisTezisteY, 4, 1);
            this.tlpTeznice.Controls.Add(this.lblTezisteY, 5, 1);
            this.tlpTeznice.Location = new System.Drawing.Point(0, 0);
            this.tlpTeznice.Name = "tlpTeznice";
            this.tlpTeznice.RowCount = 3;
            this.tlpTeznice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeznice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeznice.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpTeznice.Size = new System.Drawing.Size(418, 60);
            this.tlpTeznice.TabIndex = 0;
            // 
            // cbTezniceA
            // 
            this.cbTezniceA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbTezniceA.AutoSize = true;
            this.cbTezniceA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTezniceA.Location = new System.Drawing.Point(6, 3);
            this.cbTezniceA.Name = "cbTezniceA";
            this.cbTezniceA.Size = new System.Drawing.Size(15, 14);
            this.cbTezniceA.TabIndex = 1;
            this.cbTezniceA.UseVisualStyleBackColor = true;
            this.cbTezniceA.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisTezniceA
            // 
            this.lblPopisTezniceA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTezniceA.AutoSize = true;
            this.lblPopisTezniceA.Location = new System.Drawing.Point(39, 3);
            this.lblPopisTezniceA.Name = "lblPopisTezniceA";
            this.lblPopisTezniceA.Size = new System.Drawing.Size(72, 13);
            this.lblPopisTezniceA.TabIndex = 2;
            this.lblPopisTezniceA.Text = "ta: těžnice =";
            // 
            // lblTezniceA
            // 
            this.lblTezniceA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezniceA.AutoSize = true;
            this.lblTezniceA.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezniceA.Location = new System.Drawing.Point(117, 3);
            this.lblTezniceA.Name = "lblTezniceA";
            this.lblTezniceA.Size = new System.Drawing.Size(64, 13);
            this.lblTezniceA.TabIndex = 3;
            this.lblTezniceA.Text = "88.8888888";
            // 
            // cbTezniceB
            // 
            this.cbTezniceB.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbTezniceB.AutoSize = true;
            this.cbTezniceB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTezniceB.Location = new System.Drawing.Point(6, 23);
            this.cbTezniceB.Name = "cbTezniceB";
            this.cbTezniceB.Size = new System.Drawing.Size(15, 14);
            this.cbTezniceB.TabIndex = 4;
            this.cbTezniceB.UseVisualStyleBackColor = true;
            this.cbTezniceB.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisTezniceB
            // 
            this.lblPopisTezniceB.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTezniceB.AutoSize = true;
            this.lblPopisTezniceB.Location = new System.Drawing.Point(39, 23);
            this.lblPopisTezniceB.Name = "lblPopisTezniceB";
            this.lblPopisTezniceB.Size = new System.Drawing.Size(72, 13);
            this.lblPopisTezniceB.TabIndex = 5;
            this.lblPopisTezniceB.Text = "tb: těžnice =";
            // 
            // lblTezniceB
            // 
            this.lblTezniceB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezniceB.AutoSize = true;
            this.lblTezniceB.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezniceB.Location = new System.Drawing.Point(117, 23);
            this.lblTezniceB.Name = "lblTezniceB";
            this.lblTezniceB.Size = new System.Drawing.Size(64, 13);
            this.lblTezniceB.TabIndex = 6;
            this.lblTezniceB.Text = "88.8888888";
            // 
            // cbTezniceC
            // 
            this.cbTezniceC.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbTezniceC.AutoSize = true;
            this.cbTezniceC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTezniceC.Location = new System.Drawing.Point(6, 43);
            this.cbTezniceC.Name = "cbTezniceC";
            this.cbTezniceC.Size = new System.Drawing.Size(15, 14);
            this.cbTezniceC.TabIndex = 7;
            this.cbTezniceC.UseVisualStyleBackColor = true;
            this.cbTezniceC.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisTezniceC
            // 
            this.lblPopisTezniceC.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTezniceC.AutoSize = true;
            this.lblPopisTezniceC.Location = new System.Drawing.Point(39, 43);
            this.lblPopisTezniceC.Name = "lblPopisTezniceC";
            this.lblPopisTezniceC.Size = new System.Drawing.Size(72, 13);
            this.lblPopisTezniceC.TabIndex = 8;
            this.lblPopisTezniceC.Text = "tc: těžnice =";
            // 
            // lblTezniceC
            // 
            this.lblTezniceC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezniceC.AutoSize = true;
            this.lblTezniceC.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezniceC.Location = new System.Drawing.Point(117, 43);
            this.lblTezniceC.Name = "lblTezniceC";
            this.lblTezniceC.Size = new System.Drawing.Size(64, 13);
            this.lblTezniceC.TabIndex = 9;
            this.lblTezniceC.Text = "88.8888888";
            // 
            // cbTeziste
            // 
            this.cbTeziste.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbTeziste.AutoSize = true;
            this.cbTeziste.Checked = true;
            this.cbTeziste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTeziste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTeziste.Location = new System.Drawing.Point(230, 3);
            this.cbTeziste.Name = "cbTeziste";
            this.cbTeziste.Size = new System.Drawing.Size(15, 14);
            this.cbTeziste.TabIndex = 10;
            this.cbTeziste.UseVisualStyleBackColor = true;
            this.cbTeziste.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisTezisteX
            // 
            this.lblPopisTezisteX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTezisteX.AutoSize = true;
            this.lblPopisTezisteX.Location = new System.Drawing.Point(267, 3);
            this.lblPopisTezisteX.Name = "lblPopisTezisteX";
            this.lblPopisTezisteX.Size = new System.Drawing.Size(38, 13);
            this.lblPopisTezisteX.TabIndex = 11;
            this.lblPopisTezisteX.Text = "T: xT =";
            // 
            // lblTezisteX
            // 
            this.lblTezisteX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezisteX.AutoSize = true;
            this.lblTezisteX.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezisteX.Location = new System.Drawing.Point(311, 3);
            this.lblTezisteX.Name = "lblTezisteX";
            this.lblTezisteX.Size = new System.Drawing.Size(64, 13);
            this.lblTezisteX.TabIndex = 12;
            this.lblTezisteX.Text = "88.8888888";
            // 
            // lblPopisTezisteY
            // 
            this.lblPopisTezisteY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTezisteY.AutoSize = true;
            this.lblPopisTezisteY.Location = new System.Drawing.Point(281, 23);
            this.lblPopisTezisteY.Name = "lblPopisTezisteY";
            this.lblPopisTezisteY.Size = new System.Drawing.Size(24, 13);
            this.lblPopisTezisteY.TabIndex = 13;
            this.lblPopisTezisteY.Text = "yT =";
            // 
            // lblTezisteY
            // 
            this.lblTezisteY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezisteY.AutoSize = true;
            this.lblTezisteY.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezisteY.Location = new System.Drawing.Point(311, 23);
            this.lblTezisteY.Name = "lblTezisteY";
            this.lblTezisteY.Size = new System.Drawing.Size(64, 13);
            this.lblTezisteY.TabIndex = 14;
            this.lblTezisteY.Text = "88.8888888";
            // 
            // uiTrouhelnikTeznice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.tlpTeznice);
            this.Name = "uiTrouhelnikTeznice";
            this.Size = new System.Drawing.Size(618, 158);
            this.tlpTeznice.ResumeLayout(false);
            this.tlpTeznice.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpTeznice;
        private System.Windows.Forms.CheckBox cbTezniceA;
        private System.Windows.Forms.Label lblPopisTezniceA;
        private System.Windows.Forms.Label lblTezniceA;
        private System.Windows.Forms.CheckBox cbTezniceB;
        private System.Windows.Forms.Label lblPopisTezniceB;
        private System.Windows.Forms.Label lblTezniceB;
        private System.Windows.Forms.CheckBox cbTezniceC;
        private System.Windows.Forms.Label lblPopisTezniceC;
        private System.Windows.Forms.Label lblTezniceC;
        private System.Windows.Forms.CheckBox cbTeziste;
        private System.Windows.Forms.Label lblPopisTezisteX;
        private System.Windows.Forms.Label lblTezisteX;
        private System.Windows.Forms.Label lblPopisTezisteY;
        private System.Windows.Forms.Label lblTezisteY;
    }
}

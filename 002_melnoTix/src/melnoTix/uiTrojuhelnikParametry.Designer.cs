namespace melnoTix
{
    partial class uiTrojuhelnikParametry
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
            this.tlpParametry = new System.Windows.Forms.TableLayoutPanel();
            this.lblPopisStranaA = new System.Windows.Forms.Label();
            this.lblStranaA = new System.Windows.Forms.Label();
            this.lblPopisAlfa = new System.Windows.Forms.Label();
            this.lblAlfa = new System.Windows.Forms.Label();
            this.cbVyskaA = new System.Windows.Forms.CheckBox();
            this.lblPopisVyskaA = new System.Windows.Forms.Label();
            this.lblVyskaA = new System.Windows.Forms.Label();
            this.lblPopisStranaB = new System.Windows.Forms.Label();
            this.lblStranaB = new System.Windows.Forms.Label();
            this.lblPopisBeta = new System.Windows.Forms.Label();
            this.lblBeta = new System.Windows.Forms.Label();
            this.cbVyskaB = new System.Windows.Forms.CheckBox();
            this.lblPopisVyskaB = new System.Windows.Forms.Label();
            this.lblVyskaB = new System.Windows.Forms.Label();
            this.lblPopisStranaC = new System.Windows.Forms.Label();
            this.lblStranaC = new System.Windows.Forms.Label();
            this.lblPopisGamma = new System.Windows.Forms.Label();
            this.lblGamma = new System.Windows.Forms.Label();
            this.cbVyskaC = new System.Windows.Forms.CheckBox();
            this.lblPopisVyskaC = new System.Windows.Forms.Label();
            this.lblVyskaC = new System.Windows.Forms.Label();
            this.cbKruzniceOpsana = new System.Windows.Forms.CheckBox();
            this.lblPopisKruzniceOpsana = new System.Windows.Forms.Label();
            this.lblPolomerKruzniceOpsane = new System.Windows.Forms.Label();
            this.cbKruzniceVepsana = new System.Windows.Forms.CheckBox();
            this.lblPopisKruzniceVepsana = new System.Windows.Forms.Label();
            this.lblPolomerKruzniceVepsane = new System.Windows.Forms.Label();
            this.tlpParametry.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpParametry
            // 
            this.tlpParametry.ColumnCount = 7;
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpParametry.Controls.Add(this.lblPopisStranaA, 0, 0);
            this.tlpParametry.Controls.Add(this.lblStranaA, 1, 0);
            this.tlpParametry.Controls.Add(this.lblPopisAlfa, 2, 0);
            this.tlpParametry.Controls.Add(this.lblAlfa, 3, 0);
            this.tlpParametry.Controls.Add(this.cbVyskaA, 4, 0);
            this.tlpParametry.Controls.Add(this.lblPopisVyskaA, 5, 0);
            this.tlpParametry.Controls.Add(this.lblVyskaA, 6, 0);
            this.tlpParametry.Controls.Add(this.lblPopisStranaB, 0, 1);
            this.tlpParametry.Controls.Add(this.lblStranaB, 1, 1);
            this.tlpParametry.Controls.Add(this.lblPopisBeta, 2, 1);
            this.tlpParametry.Controls.Add(this.lblBeta, 3, 1);
            this.tlpParametry.Controls.Add(this.cbVyskaB, 4, 1);
            this.tlpParametry.Controls.Add(this.lblPopisVyskaB, 5, 1);
            this.tlpParametry.Controls.Add(this.lblVyskaB, 6, 1);
            this.tlpParametry.Controls.Add(this.lblPopisStranaC, 0, 2);
            this.tlpParametry.Controls.Add(this.lblStranaC, 1, 2);
            this.tlpParametry.Controls.Add(this.lblPopisGamma, 2, 2);
            this.tlpParametry.Controls.Add(this.lblGamma, 3, 2);
            this.tlpParametry.Controls.Add(this.cbVyskaC, 4, 2);
            this.tlpParametry.Controls.Add(this.lblPopisVyskaC, 5, 2);
            this.tlpParametry.Controls.Add(this.lblVyskaC, 6, 2);
            this.tlpParametry.Controls.Add(this.cbKruzniceOpsana, 4, 4);
            this.tlpParametry.Controls.Add(this.lblPopisKruzniceOpsana, 5, 4);
            this.tlpParametry.Controls.Add(this.lblPolomerKruzniceOpsane, 6, 4);
            this.tlpParametry.Controls.Add(this.cbKruzniceVepsana, 4, 5);
            this.tlpParametry.Controls.Add(this.lblPopisKruzniceVepsana, 5, 5);
            this.tlpParametry.Controls.Add(this.lblPolomerKruzniceVepsane, 6, 5);
            this.tlpParametry.Location = new System.Drawing.Point(0, 0);
            this.tlpParametry.Name = "tlpParametry";
            this.tlpParametry.RowCount = 6;
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.Size = new System.Drawing.Size(584, 108);
            this.tlpParametry.TabIndex = 0;
            // 
            // lblPopisStranaA
            // 
            this.lblPopisStranaA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisStranaA.AutoSize = true;
            this.lblPopisStranaA.Location = new System.Drawing.Point(5, 3);
            this.lblPopisStranaA.Name = "lblPopisStranaA";
            this.lblPopisStranaA.Size = new System.Drawing.Size(62, 13);
            this.lblPopisStranaA.TabIndex = 1;
            this.lblPopisStranaA.Text = "a: strana =";
            // 
            // lblStranaA
            // 
            this.lblStranaA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaA.AutoSize = true;
            this.lblStranaA.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaA.Location = new System.Drawing.Point(73, 3);
            this.lblStranaA.Name = "lblStranaA";
            this.lblStranaA.Size = new System.Drawing.Size(64, 13);
            this.lblStranaA.TabIndex = 2;
            this.lblStranaA.Text = "88.8888888";
            // 
            // lblPopisAlfa
            // 
            this.lblPopisAlfa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisAlfa.AutoSize = true;
            this.lblPopisAlfa.Location = new System.Drawing.Point(179, 3);
            this.lblPopisAlfa.Name = "lblPopisAlfa";
            this.lblPopisAlfa.Size = new System.Drawing.Size(48, 13);
            this.lblPopisAlfa.TabIndex = 3;
            this.lblPopisAlfa.Text = "α: úhel =";
            // 
            // lblAlfa
            // 
            this.lblAlfa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAlfa.AutoSize = true;
            this.lblAlfa.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblAlfa.Location = new System.Drawing.Point(233, 3);
            this.lblAlfa.Name = "lblAlfa";
            this.lblAlfa.Size = new System.Drawing.Size(64, 13);
            this.lblAlfa.TabIndex = 4;
            this.lblAlfa.Text = "88.8888888";
            // 
            // cbVyskaA
            // 
            this.cbVyskaA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbVyskaA.AutoSize = true;
            this.cbVyskaA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVyskaA.Location = new System.Drawing.Point(336, 3);
            this.cbVyskaA.Name = "cbVyskaA";
            this.cbVyskaA.Size = new System.Drawing.Size(15, 14);
            this.cbVyskaA.TabIndex = 5;
            this.cbVyskaA.UseVisualStyleBackColor = true;
            this.cbVyskaA.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisVyskaA
            // 
            this.lblPopisVyskaA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisVyskaA.AutoSize = true;
            this.lblPopisVyskaA.Location = new System.Drawing.Point(409, 3);
            this.lblPopisVyskaA.Name = "lblPopisVyskaA";
            this.lblPopisVyskaA.Size = new System.Drawing.Size(62, 13);
            this.lblPopisVyskaA.TabIndex = 6;
            this.lblPopisVyskaA.Text = "va: výška =";
            // 
            // lblVyskaA
            // 
            this.lblVyskaA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVyskaA.AutoSize = true;
            this.lblVyskaA.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblVyskaA.Location = new System.Drawing.Point(477, 3);
            this.lblVyskaA.Name = "lblVyskaA";
            this.lblVyskaA.Size = new System.Drawing.Size(64, 13);
            this.lblVyskaA.TabIndex = 7;
            this.lblVyskaA.Text = "88.8888888";
            // 
            // lblPopisStranaB
            // 
            this.lblPopisStranaB.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisStranaB.AutoSize = true;
            this.lblPopisStranaB.Location = new System.Drawing.Point(5, 23);
            this.lblPopisStranaB.Name = "lblPopisStranaB";
            this.lblPopisStranaB.Size = new System.Drawing.Size(62, 13);
            this.lblPopisStranaB.TabIndex = 8;
            this.lblPopisStranaB.Text = "b: strana =";
            // 
            // lblStranaB
            // 
            this.lblStranaB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaB.AutoSize = true;
            this.lblStranaB.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaB.Location = new System.Drawing.Point(73, 23);
            this.lblStranaB.Name = "lblStranaB";
            this.lblStranaB.Size = new System.Drawing.Size(64, 13);
            this.lblStranaB.TabIndex = 9;
            this.lblStranaB.Text = "88.8888888";
            // 
            // lblPopisBeta
            // 
            this.lblPopisBeta.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisBeta.AutoSize = true;
            this.lblPopisBeta.Location = new System.Drawing.Point(179, 23);
            this.lblPopisBeta.Name = "lblPopisBeta";
            this.lblPopisBeta.Size = new System.Drawing.Size(48, 13);
            this.lblPopisBeta.TabIndex = 10;
            this.lblPopisBeta.Text = "β: úhel =";
            // 
            // lblBeta
            // 
            this.lblBeta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBeta.AutoSize = true;
            this.lblBeta.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBeta.Location = new System.Drawing.Point(233, 23);
            this.lblBeta.Name = "lblBeta";
            this.lblBeta.Size = new System.Drawing.Size(64, 13);
            this.lblBeta.TabIndex = 11;
            this.lblBeta.Text = "88.8888888";
            // 
            // cbVyskaB
            // 
            this.cbVyskaB.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbVyskaB.AutoSize = true;
            this.cbVyskaB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVyskaB.Location = new System.Drawing.Point(336, 23);
            this.cbVyskaB.Name = "cbVyskaB";
            this.cbVyskaB.Size = new System.Drawing.Size(15, 14);
            this.cbVyskaB.TabIndex = 12;
            this.cbVyskaB.UseVisualStyleBackColor = true;
            this.cbVyskaB.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisVyskaB
            // 
            this.lblPopisVyskaB.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisVyskaB.AutoSize = true;
            this.lblPopisVyskaB.Location = new System.Drawing.Point(409, 23);
            this.lblPopisVyskaB.Name = "lblPopisVyskaB";
            this.lblPopisVyskaB.Size = new System.Drawing.Size(62, 13);
            this.lblPopisVyskaB.TabIndex = 13;
            this.lblPopisVyskaB.Text = "vb: výška =";
            // 
            // lblVyskaB
            // 
            this.lblVyskaB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVyskaB.AutoSize = true;
            this.lblVyskaB.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblVyskaB.Location = new System.Drawing.Point(477, 23);
            this.lblVyskaB.Name = "lblVyskaB";
            this.lblVyskaB.Size = new System.Drawing.Size(64, 13);
            this.lblVyskaB.TabIndex = 14;
            this.lblVyskaB.Text = "88.8888888";
            // 
            // lblPopisStranaC
            // 
            this.lblPopisStranaC.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisStranaC.AutoSize = true;
            this.lblPopisStranaC.Location = new System.Drawing.Point(5, 43);
            this.lblPopisStranaC.Name = "lblPopisStranaC";
            this.lblPopisStranaC.Size = new System.Drawing.Size(62, 13);
            this.lblPopisStranaC.TabIndex = 15;
            this.lblPopisStranaC.Text = "c: strana =";
            // 
            // lblStranaC
            // 
            this.lblStranaC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaC.AutoSize = true;
            this.lblStranaC.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaC.Location = new System.Drawing.Point(73, 43);
            this.lblStranaC.Name = "lblStranaC";
            this.lblStranaC.Size = new System.Drawing.Size(64, 13);
            this.lblStranaC.TabIndex = 16;
            this.lblStranaC.Text = "88.8888888";
            // 
            // lblPopisGamma
            // 
            this.lblPopisGamma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisGamma.AutoSize = true;
            this.lblPopisGamma.Location = new System.Drawing.Point(179, 43);
            this.lblPopisGamma.Name = "lblPopisGamma";
            this.lblPopisGamma.Size = new System.Drawing.Size(48, 13);
            this.lblPopisGamma.TabIndex = 17;
            this.lblPopisGamma.Text = "γ: úhel =";
            // 
            // lblGamma
            // 
            this.lblGamma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGamma.AutoSize = true;
            this.lblGamma.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblGamma.Location = new System.Drawing.Point(233, 43);
            this.lblGamma.Name = "lblGamma";
            this.lblGamma.Size = new System.Drawing.Size(64, 13);
            this.lblGamma.TabIndex = 18;
            this.lblGamma.Text = "88.8888888";
            // 
            // cbVyskaC
            // 
            this.cbVyskaC.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbVyskaC.AutoSize = true;
            this.cbVyskaC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVyskaC.Location = new System.Drawing.Point(336, 43);
            this.cbVyskaC.Name = "cbVyskaC";
            this.cbVyskaC.Size = new System.Drawing.Size(15, 14);
            this.cbVyskaC.TabIndex = 19;
            this.cbVyskaC.UseVisualStyleBackColor = true;
            this.cbVyskaC.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisVyskaC
            // 
            this.lblPopisVyskaC.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisVyskaC.AutoSize = true;
            this.lblPopisVyskaC.Location = new System.Drawing.Point(409, 43);
            this.lblPopisVyskaC.Name = "lblPopisVyskaC";
            this.lblPopisVyskaC.Size = new System.Drawing.Size(62, 13);
            this.lblPopisVyskaC.TabIndex = 20;
            this.lblPopisVyskaC.Text = "vc: výška =";
            // 
            // lblVyskaC
            // 
            this.lblVyskaC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVyskaC.AutoSize = true;
            this.lblVyskaC.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblVyskaC.Location = new System.Drawing.Point(477, 43);
            this.lblVyskaC.Name = "lblVyskaC";
            this.lblVyskaC.Size = new System.Drawing.Size(64, 13);
            this.lblVyskaC.TabIndex = 21;
            this.lblVyskaC.Text = "88.8888888";
            // 
            // cbKruzniceOpsana
            // 
            this.cbKruzniceOpsana.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbKruzniceOpsana.AutoSize = true;
            this.cbKruzniceOpsana.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbKruzniceOpsana.Location = new System.Drawing.Point(336, 71);
            this.cbKruzniceOpsana.Name = "cbKruzniceOpsana";
            this.cbKruzniceOpsana.Size = new System.Drawing.Size(15, 14);
            this.cbKruzniceOpsana.TabIndex = 22;
            this.cbKruzniceOpsana.UseVisualStyleBackColor = true;
            this.cbKruzniceOpsana.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisKruzniceOpsana
            // 
            this.lblPopisKruzniceOpsana.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisKruzniceOpsana.AutoSize = true;
            this.lblPopisKruzniceOpsana.Location = new System.Drawing.Point(359, 71);
            this.lblPopisKruzniceOpsana.Name = "lblPopisKruzniceOpsana";
            this.lblPopisKruzniceOpsana.Size = new System.Drawing.Size(112, 13);
            this.lblPopisKruzniceOpsana.TabIndex = 23;
            this.lblPopisKruzniceOpsana.Text = "R: kružnice opsaná =";
            // 
            // lblPolomerKruzniceOpsane
            // 
            this.lblPolomerKruzniceOpsane.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPolomerKruzniceOpsane.AutoSize = true;
            this.lblPolomerKruzniceOpsane.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPolomerKruzniceOpsane.Location = new System.Drawing.Point(477, 71);
            this.lblPolomerKruzniceOpsane.Name = "lblPolomerKruzniceOpsane";
            this.lblPolomerKruzniceOpsane.Size = new System.Drawing.Size(64, 13);
            this.lblPolomerKruzniceOpsane.TabIndex = 24;
            this.lblPolomerKruzniceOpsane.Text = "88.8888888";
            // 
            // cbKruzniceVepsana
            // 
            this.cbKruzniceVepsana.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbKruzniceVepsana.AutoSize = true;
            this.cbKruzniceVepsana.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbKruzniceVepsana.Location = new System.Drawing.Point(336, 91);
            this.cbKruzniceVepsana.Name = "cbKruzniceVepsana";
            this.cbKruzniceVepsana.Size = new System.Drawing.Size(15, 14);
            this.cbKruzniceVepsana.TabIndex = 25;
            this.cbKruzniceVepsana.UseVisualStyleBackColor = true;
            this.cbKruzniceVepsana.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisKruzniceVepsana
            // 
            this.lblPopisKruzniceVepsana.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisKruzniceVepsana.AutoSize = true;
            this.lblPopisKruzniceVepsana.Location = new System.Drawing.Point(353, 91);
            this.lblPopisKruzniceVepsana.Name = "lblPopisKruzniceVepsana";
            this.lblPopisKruzniceVepsana.Size = new System.Drawing.Size(118, 13);
            this.lblPopisKruzniceVepsana.TabIndex = 26;
            this.lblPopisKruzniceVepsana.Text = "r: kružnice vepsaná =";
            // 
            // lblPolomerKruzniceVepsane
            // 
            this.lblPolomerKruzniceVepsane.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPolomerKruzniceVepsane.AutoSize = true;
            this.lblPolomerKruzniceVepsane.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPolomerKruzniceVepsane.Location = new System.Drawing.Point(477, 91);
            this.lblPolomerKruzniceVepsane.Name = "lblPolomerKruzniceVepsane";
            this.lblPolomerKruzniceVepsane.Size = new System.Drawing.Size(64, 13);
            this.lblPolomerKruzniceVepsane.TabIndex = 27;
            this.lblPolomerKruzniceVepsane.Text = "88.8888888";
            // 
            // uiTrojuhelnikParametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.tlpParametry);
            this.Name = "uiTrojuhelnikParametry";
            this.Size = new System.Drawing.Size(626, 151);
            this.tlpParametry.ResumeLayout(false);
            this.tlpParametry.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpParametry;
        private System.Windows.Forms.Label lblPopisStranaA;
        private System.Windows.Forms.Label lblStranaA;
        private System.Windows.Forms.Label lblPopisAlfa;
        private System.Windows.Forms.Label lblAlfa;
        private System.Windows.Forms.CheckBox cbVyskaA;
        private System.Windows.Forms.Label lblPopisVyskaA;
        private System.Windows.Forms.Label lblVyskaA;
        private System.Windows.Forms.Label lblPopisStranaB;
        private System.Windows.Forms.Label lblStranaB;
        private System.Windows.Forms.Label lblPopisBeta;
        private System.Windows.Forms.Label lblBeta;
        private System.Windows.Forms.CheckBox cbVyskaB;
        private System.Windows.Forms.Label lblPopisVyskaB;
        private System.Windows.Forms.Label lblVyskaB;
        private System.Windows.Forms.Label lblPopisStranaC;
        private System.Windows.Forms.Label lblStranaC;
        private System.Windows.Forms.Label lblPopisGamma;
        private System.Windows.Forms.Label lblGamma;
        private System.Windows.Forms.CheckBox cbVyskaC;
        private System.Windows.Forms.Label lblPopisVyskaC;
        private System.Windows.Forms.Label lblVyskaC;
        private System.Windows.Forms.CheckBox cbKruzniceOpsana;
        private System.Windows.Forms.Label lblPopisKruzniceOpsana;
        private System.Windows.Forms.Label lblPolomerKruzniceOpsane;
        private System.Windows.Forms.CheckBox cbKruzniceVepsana;
        private System.Windows.Forms.Label lblPopisKruzniceVepsana;
        private System.Windows.Forms.Label lblPolomerKruzniceVepsane;
    }
}

namespace melnoTix
{
    partial class uiTrojuhelnikKvadratickeMomenty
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
            this.tlpMomenty = new System.Windows.Forms.TableLayoutPanel();
            this.lblPopisJy = new System.Windows.Forms.Label();
            this.lblJy = new System.Windows.Forms.Label();
            this.lblPopisJz = new System.Windows.Forms.Label();
            this.lblJz = new System.Windows.Forms.Label();
            this.lblPopisDyz = new System.Windows.Forms.Label();
            this.lblDyz = new System.Windows.Forms.Label();
            this.lblPopisTezisteX = new System.Windows.Forms.Label();
            this.lblTezisteX = new System.Windows.Forms.Label();
            this.lblPopisTezisteY = new System.Windows.Forms.Label();
            this.lblTezisteY = new System.Windows.Forms.Label();
            this.tlpMomenty.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMomenty
            // 
            this.tlpMomenty.ColumnCount = 2;
            this.tlpMomenty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMomenty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMomenty.Controls.Add(this.lblPopisJy, 0, 0);
            this.tlpMomenty.Controls.Add(this.lblJy, 1, 0);
            this.tlpMomenty.Controls.Add(this.lblPopisJz, 0, 1);
            this.tlpMomenty.Controls.Add(this.lblJz, 1, 1);
            this.tlpMomenty.Controls.Add(this.lblPopisDyz, 0, 2);
            this.tlpMomenty.Controls.Add(this.lblDyz, 1, 2);
            this.tlpMomenty.Controls.Add(this.lblPopisTezisteX, 0, 4);
            this.tlpMomenty.Controls.Add(this.lblTezisteX, 1, 4);
            this.tlpMomenty.Controls.Add(this.lblPopisTezisteY, 0, 5);
            this.tlpMomenty.Controls.Add(this.lblTezisteY, 1, 5);
            this.tlpMomenty.Location = new System.Drawing.Point(0, 0);
            this.tlpMomenty.Name = "tlpMomenty";
            this.tlpMomenty.RowCount = 6;
            this.tlpMomenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMomenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMomenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMomenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tlpMomenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMomenty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMomenty.Size = new System.Drawing.Size(210, 108);
            this.tlpMomenty.TabIndex = 0;
            // 
            // lblPopisJy
            // 
            this.lblPopisJy.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisJy.AutoSize = true;
            this.lblPopisJy.Location = new System.Drawing.Point(33, 3);
            this.lblPopisJy.Name = "lblPopisJy";
            this.lblPopisJy.Size = new System.Drawing.Size(24, 13);
            this.lblPopisJy.TabIndex = 1;
            this.lblPopisJy.Text = "Jy =";
            // 
            // lblJy
            // 
            this.lblJy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJy.AutoSize = true;
            this.lblJy.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblJy.Location = new System.Drawing.Point(63, 3);
            this.lblJy.Name = "lblJy";
            this.lblJy.Size = new System.Drawing.Size(64, 13);
            this.lblJy.TabIndex = 2;
            this.lblJy.Text = "88.8888888";
            // 
            // lblPopisJz
            // 
            this.lblPopisJz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisJz.AutoSize = true;
            this.lblPopisJz.Location = new System.Drawing.Point(33, 23);
            this.lblPopisJz.Name = "lblPopisJz";
            this.lblPopisJz.Size = new System.Drawing.Size(24, 13);
            this.lblPopisJz.TabIndex = 3;
            this.lblPopisJz.Text = "Jz =";
            // 
            // lblJz
            // 
            this.lblJz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJz.AutoSize = true;
            this.lblJz.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblJz.Location = new System.Drawing.Point(63, 23);
            this.lblJz.Name = "lblJz";
            this.lblJz.Size = new System.Drawing.Size(64, 13);
            this.lblJz.TabIndex = 4;
            this.lblJz.Text = "88.8888888";
            // 
            // lblPopisDyz
            // 
            this.lblPopisDyz.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisDyz.AutoSize = true;
            this.lblPopisDyz.Location = new System.Drawing.Point(27, 43);
            this.lblPopisDyz.Name = "lblPopisDyz";
            this.lblPopisDyz.Size = new System.Drawing.Size(30, 13);
            this.lblPopisDyz.TabIndex = 5;
            this.lblPopisDyz.Text = "Dyz =";
            // 
            // lblDyz
            // 
            this.lblDyz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDyz.AutoSize = true;
            this.lblDyz.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblDyz.Location = new System.Drawing.Point(63, 43);
            this.lblDyz.Name = "lblDyz";
            this.lblDyz.Size = new System.Drawing.Size(64, 13);
            this.lblDyz.TabIndex = 6;
            this.lblDyz.Text = "88.8888888";
            // 
            // lblPopisTezisteX
            // 
            this.lblPopisTezisteX.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTezisteX.AutoSize = true;
            this.lblPopisTezisteX.Location = new System.Drawing.Point(33, 71);
            this.lblPopisTezisteX.Name = "lblPopisTezisteX";
            this.lblPopisTezisteX.Size = new System.Drawing.Size(24, 13);
            this.lblPopisTezisteX.TabIndex = 7;
            this.lblPopisTezisteX.Text = "xT =";
            // 
            // lblTezisteX
            // 
            this.lblTezisteX.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezisteX.AutoSize = true;
            this.lblTezisteX.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezisteX.Location = new System.Drawing.Point(63, 71);
            this.lblTezisteX.Name = "lblTezisteX";
            this.lblTezisteX.Size = new System.Drawing.Size(64, 13);
            this.lblTezisteX.TabIndex = 8;
            this.lblTezisteX.Text = "88.8888888";
            // 
            // lblPopisTezisteY
            // 
            this.lblPopisTezisteY.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTezisteY.AutoSize = true;
            this.lblPopisTezisteY.Location = new System.Drawing.Point(33, 91);
            this.lblPopisTezisteY.Name = "lblPopisTezisteY";
            this.lblPopisTezisteY.Size = new System.Drawing.Size(24, 13);
            this.lblPopisTezisteY.TabIndex = 9;
            this.lblPopisTezisteY.Text = "yT =";
            // 
            // lblTezisteY
            // 
            this.lblTezisteY.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTezisteY.AutoSize = true;
            this.lblTezisteY.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTezisteY.Location = new System.Drawing.Point(63, 91);
            this.lblTezisteY.Name = "lblTezisteY";
            this.lblTezisteY.Size = new System.Drawing.Size(64, 13);
            this.lblTezisteY.TabIndex = 10;
            this.lblTezisteY.Text = "88.8888888";
            // 
            // uiTrojuhelnikKvadratickeMomenty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.tlpMomenty);
            this.Name = "uiTrojuhelnikKvadratickeMomenty";
            this.Size = new System.Drawing.Size(618, 192);
            this.tlpMomenty.ResumeLayout(false);
            this.tlpMomenty.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMomenty;
        private System.Windows.Forms.Label lblPopisJy;
        private System.Windows.Forms.Label lblJy;
        private System.Windows.Forms.Label lblPopisJz;
        private System.Windows.Forms.Label lblJz;
        private System.Windows.Forms.Label lblPopisDyz;
        private System.Windows.Forms.Label lblDyz;
        private System.Windows.Forms.Label lblPopisTezisteX;
        private System.Windows.Forms.Label lblTezisteX;
        private System.Windows.Forms.Label lblPopisTezisteY;
        private System.Windows.Forms.Label lblTezisteY;
    }
}

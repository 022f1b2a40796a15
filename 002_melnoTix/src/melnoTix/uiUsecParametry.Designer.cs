namespace melnoTix
{
    partial class uiUsecParametry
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
            this.lblPopisPolomer = new System.Windows.Forms.Label();
            this.lblPolomer = new System.Windows.Forms.Label();
            this.lblPopisTetiva = new System.Windows.Forms.Label();
            this.lblTetiva = new System.Windows.Forms.Label();
            this.lblPopisOblouk = new System.Windows.Forms.Label();
            this.lblOblouk = new System.Windows.Forms.Label();
            this.cbVyska = new System.Windows.Forms.CheckBox();
            this.lblPopisVyska = new System.Windows.Forms.Label();
            this.lblVyska = new System.Windows.Forms.Label();
            this.lblPopisUhel = new System.Windows.Forms.Label();
            this.lblUhel = new System.Windows.Forms.Label();
            this.tlpParametry.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpParametry
            // 
            this.tlpParametry.ColumnCount = 5;
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpParametry.Controls.Add(this.lblPopisPolomer, 0, 0);
            this.tlpParametry.Controls.Add(this.lblPolomer, 1, 0);
            this.tlpParametry.Controls.Add(this.lblPopisTetiva, 0, 1);
            this.tlpParametry.Controls.Add(this.lblTetiva, 1, 1);
            this.tlpParametry.Controls.Add(this.lblPopisOblouk, 0, 2);
            this.tlpParametry.Controls.Add(this.lblOblouk, 1, 2);
            this.tlpParametry.Controls.Add(this.cbVyska, 2, 0);
            this.tlpParametry.Controls.Add(this.lblPopisVyska, 3, 0);
            this.tlpParametry.Controls.Add(this.lblVyska, 4, 0);
            this.tlpParametry.Controls.Add(this.lblPopisUhel, 3, 1);
            this.tlpParametry.Controls.Add(this.lblUhel, 4, 1);
            this.tlpParametry.Location = new System.Drawing.Point(0, 0);
            this.tlpParametry.Name = "tlpParametry";
            this.tlpParametry.RowCount = 3;
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.Size = new System.Drawing.Size(434, 60);
            this.tlpParametry.TabIndex = 0;
            // 
            // lblPopisPolomer
            // 
            this.lblPopisPolomer.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisPolomer.AutoSize = true;
            this.lblPopisPolomer.Location = new System.Drawing.Point(11, 3);
            this.lblPopisPolomer.Name = "lblPopisPolomer";
            this.lblPopisPolomer.Size = new System.Drawing.Size(66, 13);
            this.lblPopisPolomer.TabIndex = 1;
            this.lblPopisPolomer.Text = "r: poloměr =";
            // 
            // lblPolomer
            // 
            this.lblPolomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPolomer.AutoSize = true;
            this.lblPolomer.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPolomer.Location = new System.Drawing.Point(83, 3);
            this.lblPolomer.Name = "lblPolomer";
            this.lblPolomer.Size = new System.Drawing.Size(64, 13);
            this.lblPolomer.TabIndex = 2;
            this.lblPolomer.Text = "88.8888888";
            // 
            // lblPopisTetiva
            // 
            this.lblPopisTetiva.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisTetiva.AutoSize = true;
            this.lblPopisTetiva.Location = new System.Drawing.Point(17, 23);
            this.lblPopisTetiva.Name = "lblPopisTetiva";
            this.lblPopisTetiva.Size = new System.Drawing.Size(60, 13);
            this.lblPopisTetiva.TabIndex = 3;
            this.lblPopisTetiva.Text = "s: tětiva =";
            // 
            // lblTetiva
            // 
            this.lblTetiva.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTetiva.AutoSize = true;
            this.lblTetiva.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblTetiva.Location = new System.Drawing.Point(83, 23);
            this.lblTetiva.Name = "lblTetiva";
            this.lblTetiva.Size = new System.Drawing.Size(64, 13);
            this.lblTetiva.TabIndex = 4;
            this.lblTetiva.Text = "88.8888888";
            // 
            // lblPopisOblouk
            // 
            this.lblPopisOblouk.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisOblouk.AutoSize = true;
            this.lblPopisOblouk.Location = new System.Drawing.Point(19, 43);
            this.lblPopisOblouk.Name = "lblPopisOblouk";
            this.lblPopisOblouk.Size = new System.Drawing.Size(58, 13);
            this.lblPopisOblouk.TabIndex = 5;
            this.lblPopisOblouk.Text = "l: oblouk =";
            // 
            // lblOblouk
            // 
            this.lblOblouk.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOblouk.AutoSize = true;
            this.lblOblouk.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblOblouk.Location = new System.Drawing.Point(83, 43);
            this.lblOblouk.Name = "lblOblouk";
            this.lblOblouk.Size = new System.Drawing.Size(64, 13);
            this.lblOblouk.TabIndex = 6;
            this.lblOblouk.Text = "88.8888888";
            // 
            // cbVyska
            // 
            this.cbVyska.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbVyska.AutoSize = true;
            this.cbVyska.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVyska.Location = new System.Drawing.Point(196, 3);
            this.cbVyska.Name = "cbVyska";
            this.cbVyska.Size = new System.Drawing.Size(15, 14);
            this.cbVyska.TabIndex = 7;
            this.cbVyska.UseVisualStyleBackColor = true;
            this.cbVyska.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisVyska
            // 
            this.lblPopisVyska.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisVyska.AutoSize = true;
            this.lblPopisVyska.Location = new System.Drawing.Point(265, 3);
            this.lblPopisVyska.Name = "lblPopisVyska";
            this.lblPopisVyska.Size = new System.Drawing.Size(56, 13);
            this.lblPopisVyska.TabIndex = 8;
            this.lblPopisVyska.Text = "v: výška =";
            // 
            // lblVyska
            // 
            this.lblVyska.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVyska.AutoSize = true;
            this.lblVyska.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblVyska.Location = new System.Drawing.Point(327, 3);
            this.lblVyska.Name = "lblVyska";
            this.lblVyska.Size = new System.Drawing.Size(64, 13);
            this.lblVyska.TabIndex = 9;
            this.lblVyska.Text = "88.8888888";
            // 
            // lblPopisUhel
            // 
            this.lblPopisUhel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisUhel.AutoSize = true;
            this.lblPopisUhel.Location = new System.Drawing.Point(221, 23);
            this.lblPopisUhel.Name = "lblPopisUhel";
            this.lblPopisUhel.Size = new System.Drawing.Size(100, 13);
            this.lblPopisUhel.TabIndex = 10;
            this.lblPopisUhel.Text = "α: středový úhel =";
            // 
            // lblUhel
            // 
            this.lblUhel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUhel.AutoSize = true;
            this.lblUhel.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUhel.Location = new System.Drawing.Point(327, 23);
            this.lblUhel.Name = "lblUhel";
            this.lblUhel.Size = new System.Drawing.Size(64, 13);
            this.lblUhel.TabIndex = 11;
            this.lblUhel.Text = "88.8888888";
            // 
            // uiUsecParametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.tlpParametry);
            this.Name = "uiUsecParametry";
            this.Size = new System.Drawing.Size(619, 152);
            this.tlpParametry.ResumeLayout(false);
            this.tlpParametry.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpParametry;
        private System.Windows.Forms.Label lblPopisPolomer;
        private System.Windows.Forms.Label lblPolomer;
        private System.Windows.Forms.Label lblPopisTetiva;
        private System.Windows.Forms.Label lblTetiva;
        private System.Windows.Forms.Label lblPopisOblouk;
        private System.Windows.Forms.Label lblOblouk;
        private System.Windows.Forms.CheckBox cbVyska;
        private System.Windows.Forms.Label lblPopisVyska;
        private System.Windows.Forms.Label lblVyska;
        private System.Windows.Forms.Label lblPopisUhel;
        private System.Windows.Forms.Label lblUhel;
    }
}

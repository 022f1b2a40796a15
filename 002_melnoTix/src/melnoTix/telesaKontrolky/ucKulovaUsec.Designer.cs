namespace melnoTix.telesaKontrolky
{
    partial class ucKulovaUsec
    {
        /// <summary>
        /// Kontejner komponent kontrolky.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolní používané prostředky.
        /// </summary>
        /// <param name="disposing">Uvolnit spravované prostředky.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKulovaUsec));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbRV = new System.Windows.Forms.RadioButton();
            this.rbDV = new System.Windows.Forms.RadioButton();
            this.lblJednD = new System.Windows.Forms.Label();
            this.lblJednR = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.lblJednV = new System.Windows.Forms.Label();
            this.txbVyska = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            this.txbPolomer = new System.Windows.Forms.TextBox();
            this.txbPrumer = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(79, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Poloměr, výška";
            // 
            // rbRV
            // 
            this.rbRV.AutoSize = true;
            this.rbRV.Checked = true;
            this.rbRV.Location = new System.Drawing.Point(3, 3);
            this.rbRV.Name = "rbRV";
            this.rbRV.Size = new System.Drawing.Size(40, 17);
            this.rbRV.TabIndex = 1;
            this.rbRV.TabStop = true;
            this.rbRV.Text = "RV";
            this.rbRV.UseVisualStyleBackColor = true;
            this.rbRV.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbDV
            // 
            this.rbDV.AutoSize = true;
            this.rbDV.Location = new System.Drawing.Point(3, 26);
            this.rbDV.Name = "rbDV";
            this.rbDV.Size = new System.Drawing.Size(40, 17);
            this.rbDV.TabIndex = 2;
            this.rbDV.Text = "DV";
            this.rbDV.UseVisualStyleBackColor = true;
            this.rbDV.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednD
            // 
            this.lblJednD.AutoSize = true;
            this.lblJednD.Location = new System.Drawing.Point(136, 66);
            this.lblJednD.Name = "lblJednD";
            this.lblJednD.Size = new System.Drawing.Size(23, 13);
            this.lblJednD.TabIndex = 6;
            this.lblJednD.Text = "mm";
            // 
            // lblJednR
            // 
            this.lblJednR.AutoSize = true;
            this.lblJednR.Location = new System.Drawing.Point(193, 35);
            this.lblJednR.Name = "lblJednR";
            this.lblJednR.Size = new System.Drawing.Size(23, 13);
            this.lblJednR.TabIndex = 7;
            this.lblJednR.Text = "mm";
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Location = new System.Drawing.Point(59, 3);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(104, 104);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 9;
            this.pbBitmapa.TabStop = false;
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "usec_rv.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "usec_dv.bmp");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // lblJednV
            // 
            this.lblJednV.AutoSize = true;
            this.lblJednV.Location = new System.Drawing.Point(167, 5);
            this.lblJednV.Name = "lblJednV";
            this.lblJednV.Size = new System.Drawing.Size(23, 13);
            this.lblJednV.TabIndex = 11;
            this.lblJednV.Text = "mm";
            // 
            // txbVyska
            // 
            this.txbVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbVyska.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbVyska.Location = new System.Drawing.Point(113, 2);
            this.txbVyska.Name = "txbVyska";
            this.txbVyska.Size = new System.Drawing.Size(48, 20);
            this.txbVyska.TabIndex = 3;
            this.txbVyska.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbVyska.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbVyska.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // txbPolomer
            // 
            this.txbPolomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPolomer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPolomer.Location = new System.Drawing.Point(139, 32);
            this.txbPolomer.Name = "txbPolomer";
            this.txbPolomer.Size = new System.Drawing.Size(48, 20);
            this.txbPolomer.TabIndex = 4;
            this.txbPolomer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPolomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPolomer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbPrumer
            // 
            this.txbPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPrumer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPrumer.Location = new System.Drawing.Point(82, 63);
            this.txbPrumer.Name = "txbPrumer";
            this.txbPrumer.Size = new System.Drawing.Size(48, 20);
            this.txbPrumer.TabIndex = 5;
            this.txbPrumer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPrumer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPrumer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucKulovaUsec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbVyska);
            this.Controls.Add(this.lblJednD);
            this.Controls.Add(this.txbPolomer);
            this.Controls.Add(this.rbDV);
            this.Controls.Add(this.lblJednV);
            this.Controls.Add(this.txbPrumer);
            this.Controls.Add(this.lblJednR);
            this.Controls.Add(this.rbRV);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucKulovaUsec";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbRV;
        private System.Windows.Forms.RadioButton rbDV;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbPrumer;
        private System.Windows.Forms.TextBox txbPolomer;
        private System.Windows.Forms.Label lblJednD;
        private System.Windows.Forms.Label lblJednR;
        private System.Windows.Forms.ImageList ilBitmapy;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.Label lblJednV;
        private System.Windows.Forms.TextBox txbVyska;
    }
}

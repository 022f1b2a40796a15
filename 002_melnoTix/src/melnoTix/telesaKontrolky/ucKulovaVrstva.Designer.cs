namespace melnoTix.telesaKontrolky
{
    partial class ucKulovaVrstva
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKulovaVrstva));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbRVV2 = new System.Windows.Forms.RadioButton();
            this.rbDVV2 = new System.Windows.Forms.RadioButton();
            this.lblJednD = new System.Windows.Forms.Label();
            this.lblJednR = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.lblJednV = new System.Windows.Forms.Label();
            this.lblJednV2 = new System.Windows.Forms.Label();
            this.txbVyska2 = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            this.txbVyska = new System.Windows.Forms.TextBox();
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
            this.lblHelp.Size = new System.Drawing.Size(122, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Poloměr, výška, výška 2";
            // 
            // rbRVV2
            // 
            this.rbRVV2.AutoSize = true;
            this.rbRVV2.Checked = true;
            this.rbRVV2.Location = new System.Drawing.Point(3, 3);
            this.rbRVV2.Name = "rbRVV2";
            this.rbRVV2.Size = new System.Drawing.Size(53, 17);
            this.rbRVV2.TabIndex = 1;
            this.rbRVV2.TabStop = true;
            this.rbRVV2.Text = "RVV2";
            this.rbRVV2.UseVisualStyleBackColor = true;
            this.rbRVV2.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbDVV2
            // 
            this.rbDVV2.AutoSize = true;
            this.rbDVV2.Location = new System.Drawing.Point(3, 26);
            this.rbDVV2.Name = "rbDVV2";
            this.rbDVV2.Size = new System.Drawing.Size(53, 17);
            this.rbDVV2.TabIndex = 2;
            this.rbDVV2.Text = "DVV2";
            this.rbDVV2.UseVisualStyleBackColor = true;
            this.rbDVV2.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednD
            // 
            this.lblJednD.AutoSize = true;
            this.lblJednD.Location = new System.Drawing.Point(79, 58);
            this.lblJednD.Name = "lblJednD";
            this.lblJednD.Size = new System.Drawing.Size(23, 13);
            this.lblJednD.TabIndex = 6;
            this.lblJednD.Text = "mm";
            // 
            // lblJednR
            // 
            this.lblJednR.AutoSize = true;
            this.lblJednR.Location = new System.Drawing.Point(197, 60);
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
            this.ilBitmapy.Images.SetKeyName(0, "vrstva_rvv2_final.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "vrstva_dvv2.bmp");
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
            this.lblJednV.Location = new System.Drawing.Point(187, 28);
            this.lblJednV.Name = "lblJednV";
            this.lblJednV.Size = new System.Drawing.Size(23, 13);
            this.lblJednV.TabIndex = 11;
            this.lblJednV.Text = "mm";
            // 
            // lblJednV2
            // 
            this.lblJednV2.AutoSize = true;
            this.lblJednV2.Location = new System.Drawing.Point(169, 6);
            this.lblJednV2.Name = "lblJednV2";
            this.lblJednV2.Size = new System.Drawing.Size(23, 13);
            this.lblJednV2.TabIndex = 13;
            this.lblJednV2.Text = "mm";
            // 
            // txbVyska2
            // 
            this.txbVyska2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbVyska2.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbVyska2.Location = new System.Drawing.Point(115, 3);
            this.txbVyska2.Name = "txbVyska2";
            this.txbVyska2.Size = new System.Drawing.Size(48, 20);
            this.txbVyska2.TabIndex = 3;
            this.txbVyska2.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbVyska2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbVyska2.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // txbVyska
            // 
            this.txbVyska.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbVyska.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbVyska.Location = new System.Drawing.Point(133, 25);
            this.txbVyska.Name = "txbVyska";
            this.txbVyska.Size = new System.Drawing.Size(48, 20);
            this.txbVyska.TabIndex = 4;
            this.txbVyska.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbVyska.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbVyska.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbPolomer
            // 
            this.txbPolomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPolomer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPolomer.Location = new System.Drawing.Point(143, 57);
            this.txbPolomer.Name = "txbPolomer";
            this.txbPolomer.Size = new System.Drawing.Size(48, 20);
            this.txbPolomer.TabIndex = 6;
            this.txbPolomer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPolomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPolomer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbPrumer
            // 
            this.txbPrumer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPrumer.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbPrumer.Location = new System.Drawing.Point(25, 55);
            this.txbPrumer.Name = "txbPrumer";
            this.txbPrumer.Size = new System.Drawing.Size(48, 20);
            this.txbPrumer.TabIndex = 5;
            this.txbPrumer.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbPrumer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbPrumer.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucKulovaVrstva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbVyska2);
            this.Controls.Add(this.lblJednV2);
            this.Controls.Add(this.txbVyska);
            this.Controls.Add(this.lblJednV);
            this.Controls.Add(this.rbDVV2);
            this.Controls.Add(this.lblJednD);
            this.Controls.Add(this.lblJednR);
            this.Controls.Add(this.rbRVV2);
            this.Controls.Add(this.txbPolomer);
            this.Controls.Add(this.txbPrumer);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucKulovaVrstva";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbRVV2;
        private System.Windows.Forms.RadioButton rbDVV2;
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
        private System.Windows.Forms.TextBox txbVyska2;
        private System.Windows.Forms.Label lblJednV2;
    }
}

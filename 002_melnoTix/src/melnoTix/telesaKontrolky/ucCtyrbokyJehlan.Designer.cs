namespace melnoTix.telesaKontrolky
{
    partial class ucCtyrbokyJehlan
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měly spravované prostředky odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCtyrbokyJehlan));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbSSVSa = new System.Windows.Forms.RadioButton();
            this.rbSSVSb = new System.Windows.Forms.RadioButton();
            this.lblJednB2 = new System.Windows.Forms.Label();
            this.lblJednA = new System.Windows.Forms.Label();
            this.lblJednA2 = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.lblJednV = new System.Windows.Forms.Label();
            this.lblJednB = new System.Windows.Forms.Label();
            this.txbB = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new melnoTix.HlavniContextoveMenu();
            this.txbV = new System.Windows.Forms.TextBox();
            this.txbA = new System.Windows.Forms.TextBox();
            this.txbA2 = new System.Windows.Forms.TextBox();
            this.txbB2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(140, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Strana a,b, výška, strana a2";
            // 
            // rbSSVSa
            // 
            this.rbSSVSa.AutoSize = true;
            this.rbSSVSa.Checked = true;
            this.rbSSVSa.Location = new System.Drawing.Point(3, 3);
            this.rbSSVSa.Name = "rbSSVSa";
            this.rbSSVSa.Size = new System.Drawing.Size(59, 17);
            this.rbSSVSa.TabIndex = 1;
            this.rbSSVSa.TabStop = true;
            this.rbSSVSa.Text = "SSVSa";
            this.rbSSVSa.UseVisualStyleBackColor = true;
            this.rbSSVSa.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbSSVSb
            // 
            this.rbSSVSb.AutoSize = true;
            this.rbSSVSb.Location = new System.Drawing.Point(3, 26);
            this.rbSSVSb.Name = "rbSSVSb";
            this.rbSSVSb.Size = new System.Drawing.Size(59, 17);
            this.rbSSVSb.TabIndex = 2;
            this.rbSSVSb.Text = "SSVSb";
            this.rbSSVSb.UseVisualStyleBackColor = true;
            this.rbSSVSb.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednB2
            // 
            this.lblJednB2.AutoSize = true;
            this.lblJednB2.Location = new System.Drawing.Point(183, 15);
            this.lblJednB2.Name = "lblJednB2";
            this.lblJednB2.Size = new System.Drawing.Size(23, 13);
            this.lblJednB2.TabIndex = 6;
            this.lblJednB2.Text = "mm";
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(82, 72);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 7;
            this.lblJednA.Text = "mm";
            // 
            // lblJednA2
            // 
            this.lblJednA2.AutoSize = true;
            this.lblJednA2.Location = new System.Drawing.Point(61, 34);
            this.lblJednA2.Name = "lblJednA2";
            this.lblJednA2.Size = new System.Drawing.Size(23, 13);
            this.lblJednA2.TabIndex = 8;
            this.lblJednA2.Text = "mm";
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Image = ((System.Drawing.Image)(resources.GetObject("pbBitmapa.Image")));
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
            this.ilBitmapy.Images.SetKeyName(0, "4jehlan_ssva2.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "4jehlan_ssvb2.bmp");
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
            this.lblJednV.Location = new System.Drawing.Point(166, 45);
            this.lblJednV.Name = "lblJednV";
            this.lblJednV.Size = new System.Drawing.Size(23, 13);
            this.lblJednV.TabIndex = 11;
            this.lblJednV.Text = "mm";
            // 
            // lblJednB
            // 
            this.lblJednB.AutoSize = true;
            this.lblJednB.Location = new System.Drawing.Point(197, 70);
            this.lblJednB.Name = "lblJednB";
            this.lblJednB.Size = new System.Drawing.Size(23, 13);
            this.lblJednB.TabIndex = 13;
            this.lblJednB.Text = "mm";
            // 
            // txbB
            // 
            this.txbB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbB.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbB.Location = new System.Drawing.Point(146, 67);
            this.txbB.Name = "txbB";
            this.txbB.Size = new System.Drawing.Size(48, 20);
            this.txbB.TabIndex = 7;
            this.txbB.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbB.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // txbV
            // 
            this.txbV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbV.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbV.Location = new System.Drawing.Point(115, 42);
            this.txbV.Name = "txbV";
            this.txbV.Size = new System.Drawing.Size(48, 20);
            this.txbV.TabIndex = 5;
            this.txbV.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbV.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA
            // 
            this.txbA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbA.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbA.Location = new System.Drawing.Point(31, 69);
            this.txbA.Name = "txbA";
            this.txbA.Size = new System.Drawing.Size(48, 20);
            this.txbA.TabIndex = 6;
            this.txbA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA2
            // 
            this.txbA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbA2.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbA2.Location = new System.Drawing.Point(62, 11);
            this.txbA2.Name = "txbA2";
            this.txbA2.Size = new System.Drawing.Size(48, 20);
            this.txbA2.TabIndex = 3;
            this.txbA2.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA2.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbB2
            // 
            this.txbB2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbB2.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbB2.Location = new System.Drawing.Point(132, 12);
            this.txbB2.Name = "txbB2";
            this.txbB2.Size = new System.Drawing.Size(48, 20);
            this.txbB2.TabIndex = 4;
            this.txbB2.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbB2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbB2.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucCtyrbokyJehlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblJednB);
            this.Controls.Add(this.txbB);
            this.Controls.Add(this.lblJednV);
            this.Controls.Add(this.txbV);
            this.Controls.Add(this.lblJednB2);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.lblJednA2);
            this.Controls.Add(this.txbA);
            this.Controls.Add(this.txbA2);
            this.Controls.Add(this.txbB2);
            this.Controls.Add(this.rbSSVSb);
            this.Controls.Add(this.rbSSVSa);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucCtyrbokyJehlan";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbSSVSa;
        private System.Windows.Forms.RadioButton rbSSVSb;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbB2;
        private System.Windows.Forms.TextBox txbA;
        private System.Windows.Forms.TextBox txbA2;
        private System.Windows.Forms.Label lblJednB2;
        private System.Windows.Forms.Label lblJednA;
        private System.Windows.Forms.Label lblJednA2;
        private System.Windows.Forms.ImageList ilBitmapy;
        private melnoTix.HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.Label lblJednV;
        private System.Windows.Forms.TextBox txbV;
        private System.Windows.Forms.Label lblJednB;
        private System.Windows.Forms.TextBox txbB;
    }
}

namespace melnoTix.obrazceKontrolky
{
    partial class ucMnohouhelnik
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMnohouhelnik));
            this.lblJednRVepsana = new System.Windows.Forms.Label();
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbRop = new System.Windows.Forms.RadioButton();
            this.rbS = new System.Windows.Forms.RadioButton();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.rbRvp = new System.Windows.Forms.RadioButton();
            this.lblJdnROpsana = new System.Windows.Forms.Label();
            this.lblJednStrana = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.txbROpsana = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu = new HlavniContextoveMenu();
            this.txbStrana = new System.Windows.Forms.TextBox();
            this.txbRVepsana = new System.Windows.Forms.TextBox();
            this.txbPocetStran = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblJednRVepsana
            // 
            this.lblJednRVepsana.AutoSize = true;
            this.lblJednRVepsana.Location = new System.Drawing.Point(149, 61);
            this.lblJednRVepsana.Name = "lblJednRVepsana";
            this.lblJednRVepsana.Size = new System.Drawing.Size(23, 13);
            this.lblJednRVepsana.TabIndex = 109;
            this.lblJednRVepsana.Text = "mm";
            // 
            // lblHelp
            // 
            this.lblHelp.AutoEllipsis = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(-2, 80);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(102, 30);
            this.lblHelp.TabIndex = 108;
            this.lblHelp.Text = "Počet stran, Strana";
            this.lblHelp.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // rbRop
            // 
            this.rbRop.AutoSize = true;
            this.rbRop.Location = new System.Drawing.Point(3, 20);
            this.rbRop.Name = "rbRop";
            this.rbRop.Size = new System.Drawing.Size(45, 17);
            this.rbRop.TabIndex = 104;
            this.rbRop.Text = "Rop";
            this.rbRop.UseVisualStyleBackColor = true;
            this.rbRop.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbS
            // 
            this.rbS.AutoSize = true;
            this.rbS.Checked = true;
            this.rbS.Location = new System.Drawing.Point(3, 3);
            this.rbS.Name = "rbS";
            this.rbS.Size = new System.Drawing.Size(32, 17);
            this.rbS.TabIndex = 103;
            this.rbS.TabStop = true;
            this.rbS.Text = "S";
            this.rbS.UseVisualStyleBackColor = true;
            this.rbS.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Image = ((System.Drawing.Image)(resources.GetObject("pbBitmapa.Image")));
            this.pbBitmapa.Location = new System.Drawing.Point(92, -1);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(112, 112);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 105;
            this.pbBitmapa.TabStop = false;
            // 
            // rbRvp
            // 
            this.rbRvp.AutoSize = true;
            this.rbRvp.Location = new System.Drawing.Point(3, 38);
            this.rbRvp.Name = "rbRvp";
            this.rbRvp.Size = new System.Drawing.Size(45, 17);
            this.rbRvp.TabIndex = 111;
            this.rbRvp.Text = "Rvp";
            this.rbRvp.UseVisualStyleBackColor = true;
            this.rbRvp.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJdnROpsana
            // 
            this.lblJdnROpsana.AutoSize = true;
            this.lblJdnROpsana.Location = new System.Drawing.Point(194, 5);
            this.lblJdnROpsana.Name = "lblJdnROpsana";
            this.lblJdnROpsana.Size = new System.Drawing.Size(23, 13);
            this.lblJdnROpsana.TabIndex = 115;
            this.lblJdnROpsana.Text = "mm";
            // 
            // lblJednStrana
            // 
            this.lblJednStrana.AutoSize = true;
            this.lblJednStrana.Location = new System.Drawing.Point(201, 65);
            this.lblJednStrana.Name = "lblJednStrana";
            this.lblJednStrana.Size = new System.Drawing.Size(23, 13);
            this.lblJednStrana.TabIndex = 116;
            this.lblJednStrana.Text = "mm";
            this.lblJednStrana.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(-1, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 117;
            this.label3.Text = "Počet stěn:\r\n";
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "mnohouhelnik_Strana.png");
            this.ilBitmapy.Images.SetKeyName(1, "mnohouhelnik_Opsana.png");
            this.ilBitmapy.Images.SetKeyName(2, "mnohouhelnik_Vepsana.png");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // txbROpsana
            // 
            this.txbROpsana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbROpsana.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbROpsana.Location = new System.Drawing.Point(149, 1);
            this.txbROpsana.Name = "txbROpsana";
            this.txbROpsana.Size = new System.Drawing.Size(44, 20);
            this.txbROpsana.TabIndex = 114;
            this.txbROpsana.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbROpsana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbROpsana.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Aplikace = null;
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Size = new System.Drawing.Size(285, 48);
            this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
            // 
            // txbStrana
            // 
            this.txbStrana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbStrana.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbStrana.Location = new System.Drawing.Point(176, 45);
            this.txbStrana.Name = "txbStrana";
            this.txbStrana.Size = new System.Drawing.Size(44, 20);
            this.txbStrana.TabIndex = 113;
            this.txbStrana.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbStrana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbStrana.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbRVepsana
            // 
            this.txbRVepsana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRVepsana.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbRVepsana.Location = new System.Drawing.Point(105, 57);
            this.txbRVepsana.Name = "txbRVepsana";
            this.txbRVepsana.Size = new System.Drawing.Size(44, 20);
            this.txbRVepsana.TabIndex = 112;
            this.txbRVepsana.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbRVepsana.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbRVepsana.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbPocetStran
            // 
            this.txbPocetStran.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPocetStran.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbPocetStran.Location = new System.Drawing.Point(60, 59);
            this.txbPocetStran.Name = "txbPocetStran";
            this.txbPocetStran.Size = new System.Drawing.Size(31, 20);
            this.txbPocetStran.TabIndex = 107;
            this.txbPocetStran.Text = "6";
            this.txbPocetStran.Enter += new System.EventHandler(this.txbPocetStran_Enter);
            this.txbPocetStran.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbPocetStran_KeyDown);
            this.txbPocetStran.Leave += new System.EventHandler(this.txbPocetStran_Leave);
            // 
            // ucMnohouhelnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblJednStrana);
            this.Controls.Add(this.lblJdnROpsana);
            this.Controls.Add(this.txbROpsana);
            this.Controls.Add(this.txbStrana);
            this.Controls.Add(this.txbRVepsana);
            this.Controls.Add(this.rbRvp);
            this.Controls.Add(this.lblJednRVepsana);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.txbPocetStran);
            this.Controls.Add(this.rbRop);
            this.Controls.Add(this.rbS);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucMnohouhelnik";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblJednRVepsana;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.TextBox txbPocetStran;
        private System.Windows.Forms.RadioButton rbRop;
        private System.Windows.Forms.RadioButton rbS;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.RadioButton rbRvp;
        private System.Windows.Forms.TextBox txbRVepsana;
        private System.Windows.Forms.TextBox txbStrana;
        private System.Windows.Forms.TextBox txbROpsana;
        private System.Windows.Forms.Label lblJdnROpsana;
        private System.Windows.Forms.Label lblJednStrana;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ImageList ilBitmapy;
        private HlavniContextoveMenu hlavniContextoveMenu;
        private System.Windows.Forms.ToolTip ttInfo;
    }
}

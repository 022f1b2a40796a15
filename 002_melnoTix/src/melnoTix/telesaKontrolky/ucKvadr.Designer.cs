namespace melnoTix.telesaKontrolky
{
    partial class ucKvadr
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
            if (disposing && components != null) {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKvadr));
            this.rbABC = new System.Windows.Forms.RadioButton();
            this.rbABUs = new System.Windows.Forms.RadioButton();
            this.rbABUt = new System.Windows.Forms.RadioButton();
            this.lblHelp = new System.Windows.Forms.Label();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.txbUs = new System.Windows.Forms.TextBox();
            this.txbUt = new System.Windows.Forms.TextBox();
            this.txbA = new System.Windows.Forms.TextBox();
            this.lblJednUs = new System.Windows.Forms.Label();
            this.lblJednUt = new System.Windows.Forms.Label();
            this.lblJednA = new System.Windows.Forms.Label();
            this.lblJednB = new System.Windows.Forms.Label();
            this.txbB = new System.Windows.Forms.TextBox();
            this.lblJednC = new System.Windows.Forms.Label();
            this.txbC = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // rbABC
            // 
            this.rbABC.AutoSize = true;
            this.rbABC.Checked = true;
            this.rbABC.Location = new System.Drawing.Point(3, 3);
            this.rbABC.Name = "rbABC";
            this.rbABC.Size = new System.Drawing.Size(46, 17);
            this.rbABC.TabIndex = 0;
            this.rbABC.TabStop = true;
            this.rbABC.Text = "ABC";
            this.rbABC.UseVisualStyleBackColor = true;
            this.rbABC.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbABUs
            // 
            this.rbABUs.AutoSize = true;
            this.rbABUs.Location = new System.Drawing.Point(3, 26);
            this.rbABUs.Name = "rbABUs";
            this.rbABUs.Size = new System.Drawing.Size(52, 17);
            this.rbABUs.TabIndex = 1;
            this.rbABUs.Text = "ABUs";
            this.rbABUs.UseVisualStyleBackColor = true;
            this.rbABUs.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbABUt
            // 
            this.rbABUt.AutoSize = true;
            this.rbABUt.Location = new System.Drawing.Point(3, 49);
            this.rbABUt.Name = "rbABUt";
            this.rbABUt.Size = new System.Drawing.Size(50, 17);
            this.rbABUt.TabIndex = 2;
            this.rbABUt.Text = "ABUt";
            this.rbABUt.UseVisualStyleBackColor = true;
            this.rbABUt.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(65, 13);
            this.lblHelp.TabIndex = 3;
            this.lblHelp.Text = "Strana a,b,c";
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "kvadr_abc.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "kvadr_abus.bmp");
            this.ilBitmapy.Images.SetKeyName(2, "kvadr_abut.bmp");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Image = ((System.Drawing.Image)(resources.GetObject("pbBitmapa.Image")));
            this.pbBitmapa.Location = new System.Drawing.Point(53, 5);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(104, 104);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 5;
            this.pbBitmapa.TabStop = false;
            // 
            // txbUs
            // 
            this.txbUs.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbUs.Location = new System.Drawing.Point(30, 68);
            this.txbUs.Name = "txbUs";
            this.txbUs.Size = new System.Drawing.Size(49, 20);
            this.txbUs.TabIndex = 7;
            this.txbUs.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbUs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbUs.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbUt
            // 
            this.txbUt.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbUt.Location = new System.Drawing.Point(137, 72);
            this.txbUt.Name = "txbUt";
            this.txbUt.Size = new System.Drawing.Size(49, 20);
            this.txbUt.TabIndex = 6;
            this.txbUt.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbUt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbUt.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA
            // 
            this.txbA.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbA.Location = new System.Drawing.Point(81, 1);
            this.txbA.Name = "txbA";
            this.txbA.Size = new System.Drawing.Size(49, 20);
            this.txbA.TabIndex = 3;
            this.txbA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // lblJednUs
            // 
            this.lblJednUs.AutoSize = true;
            this.lblJednUs.Location = new System.Drawing.Point(85, 71);
            this.lblJednUs.Name = "lblJednUs";
            this.lblJednUs.Size = new System.Drawing.Size(23, 13);
            this.lblJednUs.TabIndex = 9;
            this.lblJednUs.Text = "mm";
            // 
            // lblJednUt
            // 
            this.lblJednUt.AutoSize = true;
            this.lblJednUt.Location = new System.Drawing.Point(192, 75);
            this.lblJednUt.Name = "lblJednUt";
            this.lblJednUt.Size = new System.Drawing.Size(23, 13);
            this.lblJednUt.TabIndex = 10;
            this.lblJednUt.Text = "mm";
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(136, 4);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 11;
            this.lblJednA.Text = "mm";
            // 
            // lblJednB
            // 
            this.lblJednB.AutoSize = true;
            this.lblJednB.Location = new System.Drawing.Point(196, 24);
            this.lblJednB.Name = "lblJednB";
            this.lblJednB.Size = new System.Drawing.Size(23, 13);
            this.lblJednB.TabIndex = 13;
            this.lblJednB.Text = "mm";
            // 
            // txbB
            // 
            this.txbB.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbB.Location = new System.Drawing.Point(141, 21);
            this.txbB.Name = "txbB";
            this.txbB.Size = new System.Drawing.Size(49, 20);
            this.txbB.TabIndex = 4;
            this.txbB.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbB.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // lblJednC
            // 
            this.lblJednC.AutoSize = true;
            this.lblJednC.Location = new System.Drawing.Point(201, 51);
            this.lblJednC.Name = "lblJednC";
            this.lblJednC.Size = new System.Drawing.Size(23, 13);
            this.lblJednC.TabIndex = 15;
            this.lblJednC.Text = "mm";
            // 
            // txbC
            // 
            this.txbC.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbC.Location = new System.Drawing.Point(146, 48);
            this.txbC.Name = "txbC";
            this.txbC.Size = new System.Drawing.Size(49, 20);
            this.txbC.TabIndex = 5;
            this.txbC.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbC.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // ucKvadr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblJednC);
            this.Controls.Add(this.txbC);
            this.Controls.Add(this.lblJednB);
            this.Controls.Add(this.txbB);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.txbA);
            this.Controls.Add(this.rbABUt);
            this.Controls.Add(this.lblJednUt);
            this.Controls.Add(this.rbABUs);
            this.Controls.Add(this.lblJednUs);
            this.Controls.Add(this.rbABC);
            this.Controls.Add(this.txbUs);
            this.Controls.Add(this.txbUt);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucKvadr";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbABC;
        private System.Windows.Forms.RadioButton rbABUs;
        private System.Windows.Forms.RadioButton rbABUt;
        private System.Windows.Forms.Label lblHelp;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ImageList ilBitmapy;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbUs;
        private System.Windows.Forms.TextBox txbUt;
        private System.Windows.Forms.TextBox txbA;
        private System.Windows.Forms.Label lblJednUs;
        private System.Windows.Forms.Label lblJednUt;
        private System.Windows.Forms.Label lblJednA;
        private System.Windows.Forms.Label lblJednB;
        private System.Windows.Forms.TextBox txbB;
        private System.Windows.Forms.Label lblJednC;
        private System.Windows.Forms.TextBox txbC;
    }
}

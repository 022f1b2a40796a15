namespace melnoTix.telesaKontrolky
{
    partial class ucKrychle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKrychle));
            this.rbA = new System.Windows.Forms.RadioButton();
            this.rbU1 = new System.Windows.Forms.RadioButton();
            this.rbU2 = new System.Windows.Forms.RadioButton();
            this.lblHelp = new System.Windows.Forms.Label();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.txbU1 = new System.Windows.Forms.TextBox();
            this.txbU2 = new System.Windows.Forms.TextBox();
            this.txbA = new System.Windows.Forms.TextBox();
            this.lblJednU1 = new System.Windows.Forms.Label();
            this.lblJednU2 = new System.Windows.Forms.Label();
            this.lblJednA = new System.Windows.Forms.Label();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // rbA
            // 
            this.rbA.AutoSize = true;
            this.rbA.Checked = true;
            this.rbA.Location = new System.Drawing.Point(3, 3);
            this.rbA.Name = "rbA";
            this.rbA.Size = new System.Drawing.Size(32, 17);
            this.rbA.TabIndex = 0;
            this.rbA.TabStop = true;
            this.rbA.Text = "A";
            this.rbA.UseVisualStyleBackColor = true;
            this.rbA.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbU1
            // 
            this.rbU1.AutoSize = true;
            this.rbU1.Location = new System.Drawing.Point(3, 26);
            this.rbU1.Name = "rbU1";
            this.rbU1.Size = new System.Drawing.Size(38, 17);
            this.rbU1.TabIndex = 1;
            this.rbU1.Text = "Us";
            this.rbU1.UseVisualStyleBackColor = true;
            this.rbU1.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbU2
            // 
            this.rbU2.AutoSize = true;
            this.rbU2.Location = new System.Drawing.Point(3, 49);
            this.rbU2.Name = "rbU2";
            this.rbU2.Size = new System.Drawing.Size(36, 17);
            this.rbU2.TabIndex = 2;
            this.rbU2.Text = "Ut";
            this.rbU2.UseVisualStyleBackColor = true;
            this.rbU2.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(38, 13);
            this.lblHelp.TabIndex = 3;
            this.lblHelp.Text = "Strana";
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "krychle_a.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "krychle_u1.bmp");
            this.ilBitmapy.Images.SetKeyName(2, "krychle_u2.bmp");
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
            this.pbBitmapa.Location = new System.Drawing.Point(53, 3);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(104, 104);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 5;
            this.pbBitmapa.TabStop = false;
            // 
            // txbU1
            // 
            this.txbU1.Location = new System.Drawing.Point(84, 36);
            this.txbU1.Name = "txbU1";
            this.txbU1.Size = new System.Drawing.Size(49, 20);
            this.txbU1.TabIndex = 4;
            this.txbU1.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbU1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbU1.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbU2
            // 
            this.txbU2.Location = new System.Drawing.Point(122, 68);
            this.txbU2.Name = "txbU2";
            this.txbU2.Size = new System.Drawing.Size(49, 20);
            this.txbU2.TabIndex = 5;
            this.txbU2.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbU2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbU2.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA
            // 
            this.txbA.Location = new System.Drawing.Point(133, 4);
            this.txbA.Name = "txbA";
            this.txbA.Size = new System.Drawing.Size(49, 20);
            this.txbA.TabIndex = 3;
            this.txbA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // lblJednU1
            // 
            this.lblJednU1.AutoSize = true;
            this.lblJednU1.Location = new System.Drawing.Point(139, 39);
            this.lblJednU1.Name = "lblJednU1";
            this.lblJednU1.Size = new System.Drawing.Size(23, 13);
            this.lblJednU1.TabIndex = 9;
            this.lblJednU1.Text = "mm";
            // 
            // lblJednU2
            // 
            this.lblJednU2.AutoSize = true;
            this.lblJednU2.Location = new System.Drawing.Point(177, 71);
            this.lblJednU2.Name = "lblJednU2";
            this.lblJednU2.Size = new System.Drawing.Size(23, 13);
            this.lblJednU2.TabIndex = 10;
            this.lblJednU2.Text = "mm";
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(188, 7);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 11;
            this.lblJednA.Text = "mm";
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // ucKrychle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.lblJednU2);
            this.Controls.Add(this.txbA);
            this.Controls.Add(this.lblJednU1);
            this.Controls.Add(this.rbU2);
            this.Controls.Add(this.rbU1);
            this.Controls.Add(this.rbA);
            this.Controls.Add(this.txbU1);
            this.Controls.Add(this.txbU2);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucKrychle";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbA;
        private System.Windows.Forms.RadioButton rbU1;
        private System.Windows.Forms.RadioButton rbU2;
        private System.Windows.Forms.Label lblHelp;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ImageList ilBitmapy;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbU1;
        private System.Windows.Forms.TextBox txbU2;
        private System.Windows.Forms.TextBox txbA;
        private System.Windows.Forms.Label lblJednU1;
        private System.Windows.Forms.Label lblJednU2;
        private System.Windows.Forms.Label lblJednA;
    }
}

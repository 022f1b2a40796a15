namespace melnoTix.obrazceKontrolky
{
    partial class ucCtverec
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCtverec));
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.rbU = new System.Windows.Forms.RadioButton();
            this.rbS = new System.Windows.Forms.RadioButton();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.txbStranaA = new System.Windows.Forms.TextBox();
            this.txbUhlopricka = new System.Windows.Forms.TextBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.lblJednA = new System.Windows.Forms.Label();
            this.lblJednU = new System.Windows.Forms.Label();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.hlavniContextoveMenu = new HlavniContextoveMenu();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Location = new System.Drawing.Point(67, 3);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(86, 86);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 3;
            this.pbBitmapa.TabStop = false;
            // 
            // rbU
            // 
            this.rbU.AutoSize = true;
            this.rbU.Location = new System.Drawing.Point(3, 26);
            this.rbU.Name = "rbU";
            this.rbU.Size = new System.Drawing.Size(33, 17);
            this.rbU.TabIndex = 2;
            this.rbU.Text = "U";
            this.rbU.UseVisualStyleBackColor = true;
            this.rbU.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbS
            // 
            this.rbS.AutoSize = true;
            this.rbS.Checked = true;
            this.rbS.Location = new System.Drawing.Point(3, 3);
            this.rbS.Name = "rbS";
            this.rbS.Size = new System.Drawing.Size(32, 17);
            this.rbS.TabIndex = 1;
            this.rbS.TabStop = true;
            this.rbS.Text = "S";
            this.rbS.UseVisualStyleBackColor = true;
            this.rbS.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "ctverecStranyM.png");
            this.ilBitmapy.Images.SetKeyName(1, "ctverecStrUhlo.png");
            // 
            // txbStranaA
            // 
            this.txbStranaA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbStranaA.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbStranaA.Location = new System.Drawing.Point(88, 90);
            this.txbStranaA.Name = "txbStranaA";
            this.txbStranaA.Size = new System.Drawing.Size(44, 20);
            this.txbStranaA.TabIndex = 99;
            this.txbStranaA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbStranaA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbStranaA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbUhlopricka
            // 
            this.txbUhlopricka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbUhlopricka.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbUhlopricka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbUhlopricka.Location = new System.Drawing.Point(78, 35);
            this.txbUhlopricka.Name = "txbUhlopricka";
            this.txbUhlopricka.Size = new System.Drawing.Size(44, 20);
            this.txbUhlopricka.TabIndex = 98;
            this.txbUhlopricka.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbUhlopricka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbUhlopricka.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(35, 13);
            this.lblHelp.TabIndex = 100;
            this.lblHelp.Text = "label1";
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(132, 94);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 101;
            this.lblJednA.Text = "mm";
            // 
            // lblJednU
            // 
            this.lblJednU.AutoSize = true;
            this.lblJednU.Location = new System.Drawing.Point(122, 39);
            this.lblJednU.Name = "lblJednU";
            this.lblJednU.Size = new System.Drawing.Size(23, 13);
            this.lblJednU.TabIndex = 102;
            this.lblJednU.Text = "mm";
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Size = new System.Drawing.Size(197, 48);
            // 
            // ucCtverec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblJednU);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.txbUhlopricka);
            this.Controls.Add(this.txbStranaA);
            this.Controls.Add(this.rbU);
            this.Controls.Add(this.rbS);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucCtverec";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.RadioButton rbU;
        private System.Windows.Forms.RadioButton rbS;
        private System.Windows.Forms.ImageList ilBitmapy;
        private System.Windows.Forms.TextBox txbStranaA;
        private System.Windows.Forms.TextBox txbUhlopricka;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Label lblJednA;
        private System.Windows.Forms.Label lblJednU;
        private System.Windows.Forms.ToolTip ttInfo;
        private HlavniContextoveMenu hlavniContextoveMenu;
    }
}

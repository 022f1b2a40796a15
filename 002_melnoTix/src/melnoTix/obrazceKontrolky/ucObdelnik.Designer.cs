namespace melnoTix.obrazceKontrolky
{
    partial class ucObdelnik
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucObdelnik));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbSU = new System.Windows.Forms.RadioButton();
            this.rbSS = new System.Windows.Forms.RadioButton();
            this.txbUhlopricka = new System.Windows.Forms.TextBox();
            this.txbStranaB = new System.Windows.Forms.TextBox();
            this.txbStranaA = new System.Windows.Forms.TextBox();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.lblJednU = new System.Windows.Forms.Label();
            this.lblJednA = new System.Windows.Forms.Label();
            this.lblJednB = new System.Windows.Forms.Label();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.hlavniContextoveMenu = new HlavniContextoveMenu();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(35, 13);
            this.lblHelp.TabIndex = 12;
            this.lblHelp.Text = "label1";
            // 
            // rbSU
            // 
            this.rbSU.AutoSize = true;
            this.rbSU.Location = new System.Drawing.Point(3, 26);
            this.rbSU.Name = "rbSU";
            this.rbSU.Size = new System.Drawing.Size(40, 17);
            this.rbSU.TabIndex = 2;
            this.rbSU.Text = "SU";
            this.rbSU.UseVisualStyleBackColor = true;
            this.rbSU.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbSS
            // 
            this.rbSS.AutoSize = true;
            this.rbSS.Checked = true;
            this.rbSS.Location = new System.Drawing.Point(3, 3);
            this.rbSS.Name = "rbSS";
            this.rbSS.Size = new System.Drawing.Size(39, 17);
            this.rbSS.TabIndex = 1;
            this.rbSS.TabStop = true;
            this.rbSS.Text = "SS";
            this.rbSS.UseVisualStyleBackColor = true;
            this.rbSS.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // txbUhlopricka
            // 
            this.txbUhlopricka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbUhlopricka.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbUhlopricka.Location = new System.Drawing.Point(84, 31);
            this.txbUhlopricka.Name = "txbUhlopricka";
            this.txbUhlopricka.Size = new System.Drawing.Size(44, 20);
            this.txbUhlopricka.TabIndex = 3;
            this.txbUhlopricka.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbUhlopricka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbUhlopricka.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbStranaB
            // 
            this.txbStranaB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbStranaB.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbStranaB.Location = new System.Drawing.Point(147, 51);
            this.txbStranaB.Name = "txbStranaB";
            this.txbStranaB.Size = new System.Drawing.Size(44, 20);
            this.txbStranaB.TabIndex = 4;
            this.txbStranaB.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbStranaB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbStranaB.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbStranaA
            // 
            this.txbStranaA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbStranaA.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbStranaA.Location = new System.Drawing.Point(106, 90);
            this.txbStranaA.Name = "txbStranaA";
            this.txbStranaA.Size = new System.Drawing.Size(44, 20);
            this.txbStranaA.TabIndex = 5;
            this.txbStranaA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbStranaA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbStranaA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Location = new System.Drawing.Point(52, 3);
            this.pbBitmapa.Name = "pbBitmapa";
            this.pbBitmapa.Size = new System.Drawing.Size(116, 86);
            this.pbBitmapa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBitmapa.TabIndex = 13;
            this.pbBitmapa.TabStop = false;
            // 
            // ilBitmapy
            // 
            this.ilBitmapy.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilBitmapy.ImageStream")));
            this.ilBitmapy.TransparentColor = System.Drawing.Color.Transparent;
            this.ilBitmapy.Images.SetKeyName(0, "obdelnikStrany.png");
            this.ilBitmapy.Images.SetKeyName(1, "obdelnikStrUhlo.png");
            // 
            // lblJednU
            // 
            this.lblJednU.AutoSize = true;
            this.lblJednU.Location = new System.Drawing.Point(128, 35);
            this.lblJednU.Name = "lblJednU";
            this.lblJednU.Size = new System.Drawing.Size(23, 13);
            this.lblJednU.TabIndex = 14;
            this.lblJednU.Text = "mm";
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(150, 94);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 15;
            this.lblJednA.Text = "mm";
            // 
            // lblJednB
            // 
            this.lblJednB.AutoSize = true;
            this.lblJednB.Location = new System.Drawing.Point(191, 55);
            this.lblJednB.Name = "lblJednB";
            this.lblJednB.Size = new System.Drawing.Size(23, 13);
            this.lblJednB.TabIndex = 16;
            this.lblJednB.Text = "mm";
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
            // ucObdelnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblJednB);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.lblJednU);
            this.Controls.Add(this.txbUhlopricka);
            this.Controls.Add(this.txbStranaB);
            this.Controls.Add(this.txbStranaA);
            this.Controls.Add(this.pbBitmapa);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.rbSU);
            this.Controls.Add(this.rbSS);
            this.Name = "ucObdelnik";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbSU;
        private System.Windows.Forms.RadioButton rbSS;
        private System.Windows.Forms.TextBox txbUhlopricka;
        private System.Windows.Forms.TextBox txbStranaB;
        private System.Windows.Forms.TextBox txbStranaA;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.ImageList ilBitmapy;
        private System.Windows.Forms.Label lblJednU;
        private System.Windows.Forms.Label lblJednA;
        private System.Windows.Forms.Label lblJednB;
        private System.Windows.Forms.ToolTip ttInfo;
        private HlavniContextoveMenu hlavniContextoveMenu;
    }
}

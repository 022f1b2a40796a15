namespace melnoTix.telesaKontrolky
{
    partial class ucKolmyHranol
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKolmyHranol));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbAVn = new System.Windows.Forms.RadioButton();
            this.rbRoVn = new System.Windows.Forms.RadioButton();
            this.lblJednA = new System.Windows.Forms.Label();
            this.lblJednRo = new System.Windows.Forms.Label();
            this.lblJednRv = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.rbRvVn = new System.Windows.Forms.RadioButton();
            this.lblJednV = new System.Windows.Forms.Label();
            this.lblPopisn = new System.Windows.Forms.Label();
            this.txbn = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            this.txbV = new System.Windows.Forms.TextBox();
            this.txbRv = new System.Windows.Forms.TextBox();
            this.txbRo = new System.Windows.Forms.TextBox();
            this.txbA = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(128, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Strana, výška, počet stěn";
            // 
            // rbAVn
            // 
            this.rbAVn.AutoSize = true;
            this.rbAVn.Checked = true;
            this.rbAVn.Location = new System.Drawing.Point(3, 3);
            this.rbAVn.Name = "rbAVn";
            this.rbAVn.Size = new System.Drawing.Size(45, 17);
            this.rbAVn.TabIndex = 1;
            this.rbAVn.TabStop = true;
            this.rbAVn.Text = "AVn";
            this.rbAVn.UseVisualStyleBackColor = true;
            this.rbAVn.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbRoVn
            // 
            this.rbRoVn.AutoSize = true;
            this.rbRoVn.Location = new System.Drawing.Point(3, 26);
            this.rbRoVn.Name = "rbRoVn";
            this.rbRoVn.Size = new System.Drawing.Size(52, 17);
            this.rbRoVn.TabIndex = 2;
            this.rbRoVn.Text = "RoVn";
            this.rbRoVn.UseVisualStyleBackColor = true;
            this.rbRoVn.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(194, 3);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 6;
            this.lblJednA.Text = "mm";
            // 
            // lblJednRo
            // 
            this.lblJednRo.AutoSize = true;
            this.lblJednRo.Location = new System.Drawing.Point(194, 29);
            this.lblJednRo.Name = "lblJednRo";
            this.lblJednRo.Size = new System.Drawing.Size(23, 13);
            this.lblJednRo.TabIndex = 7;
            this.lblJednRo.Text = "mm";
            // 
            // lblJednRv
            // 
            this.lblJednRv.AutoSize = true;
            this.lblJednRv.Location = new System.Drawing.Point(181, 73);
            this.lblJednRv.Name = "lblJednRv";
            this.lblJednRv.Size = new System.Drawing.Size(23, 13);
            this.lblJednRv.TabIndex = 8;
            this.lblJednRv.Text = "mm";
            // 
            // pbBitmapa
            // 
            this.pbBitmapa.Location = new System.Drawing.Point(70, 3);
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
            this.ilBitmapy.Images.SetKeyName(0, "hranol_AV.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "hranol_RoV.bmp");
            this.ilBitmapy.Images.SetKeyName(2, "hranol_RvV.bmp");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // rbRvVn
            // 
            this.rbRvVn.AutoSize = true;
            this.rbRvVn.Location = new System.Drawing.Point(3, 49);
            this.rbRvVn.Name = "rbRvVn";
            this.rbRvVn.Size = new System.Drawing.Size(52, 17);
            this.rbRvVn.TabIndex = 10;
            this.rbRvVn.Text = "RvVn";
            this.rbRvVn.UseVisualStyleBackColor = true;
            this.rbRvVn.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednV
            // 
            this.lblJednV.AutoSize = true;
            this.lblJednV.Location = new System.Drawing.Point(57, 33);
            this.lblJednV.Name = "lblJednV";
            this.lblJednV.Size = new System.Drawing.Size(23, 13);
            this.lblJednV.TabIndex = 12;
            this.lblJednV.Text = "mm";
            // 
            // lblPopisn
            // 
            this.lblPopisn.AutoSize = true;
            this.lblPopisn.Location = new System.Drawing.Point(50, 72);
            this.lblPopisn.Name = "lblPopisn";
            this.lblPopisn.Size = new System.Drawing.Size(27, 13);
            this.lblPopisn.TabIndex = 14;
            this.lblPopisn.Text = "stěn";
            // 
            // txbn
            // 
            this.txbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbn.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbn.Location = new System.Drawing.Point(3, 68);
            this.txbn.Name = "txbn";
            this.txbn.Size = new System.Drawing.Size(48, 20);
            this.txbn.TabIndex = 3;
            this.txbn.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbn.Leave += new System.EventHandler(this.zadavaciPole_Leave);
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
            this.txbV.Location = new System.Drawing.Point(54, 13);
            this.txbV.Name = "txbV";
            this.txbV.Size = new System.Drawing.Size(48, 20);
            this.txbV.TabIndex = 4;
            this.txbV.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbV.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbRv
            // 
            this.txbRv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRv.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbRv.Location = new System.Drawing.Point(132, 70);
            this.txbRv.Name = "txbRv";
            this.txbRv.Size = new System.Drawing.Size(48, 20);
            this.txbRv.TabIndex = 7;
            this.txbRv.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbRv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbRv.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbRo
            // 
            this.txbRo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRo.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbRo.Location = new System.Drawing.Point(145, 26);
            this.txbRo.Name = "txbRo";
            this.txbRo.Size = new System.Drawing.Size(48, 20);
            this.txbRo.TabIndex = 6;
            this.txbRo.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbRo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbRo.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA
            // 
            this.txbA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbA.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbA.Location = new System.Drawing.Point(145, 0);
            this.txbA.Name = "txbA";
            this.txbA.Size = new System.Drawing.Size(48, 20);
            this.txbA.TabIndex = 5;
            this.txbA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucKolmyHranol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbn);
            this.Controls.Add(this.lblPopisn);
            this.Controls.Add(this.lblJednV);
            this.Controls.Add(this.txbV);
            this.Controls.Add(this.rbRvVn);
            this.Controls.Add(this.lblJednRv);
            this.Controls.Add(this.lblJednRo);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.txbRv);
            this.Controls.Add(this.txbRo);
            this.Controls.Add(this.txbA);
            this.Controls.Add(this.rbRoVn);
            this.Controls.Add(this.rbAVn);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucKolmyHranol";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbAVn;
        private System.Windows.Forms.RadioButton rbRoVn;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbA;
        private System.Windows.Forms.TextBox txbRo;
        private System.Windows.Forms.TextBox txbRv;
        private System.Windows.Forms.Label lblJednA;
        private System.Windows.Forms.Label lblJednRo;
        private System.Windows.Forms.Label lblJednRv;
        private System.Windows.Forms.ImageList ilBitmapy;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.RadioButton rbRvVn;
        private System.Windows.Forms.Label lblJednV;
        private System.Windows.Forms.TextBox txbV;
        private System.Windows.Forms.Label lblPopisn;
        private System.Windows.Forms.TextBox txbn;
    }
}

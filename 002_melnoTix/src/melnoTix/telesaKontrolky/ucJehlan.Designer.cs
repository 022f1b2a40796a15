namespace melnoTix.telesaKontrolky
{
    partial class ucJehlan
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucJehlan));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbSVVn = new System.Windows.Forms.RadioButton();
            this.rbSVSn = new System.Windows.Forms.RadioButton();
            this.lblJednA2 = new System.Windows.Forms.Label();
            this.lblJednV = new System.Windows.Forms.Label();
            this.lblJednA = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.lblJednV2 = new System.Windows.Forms.Label();
            this.lblPopisn = new System.Windows.Forms.Label();
            this.txbn = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            this.txbV2 = new System.Windows.Forms.TextBox();
            this.txbV = new System.Windows.Forms.TextBox();
            this.txbA = new System.Windows.Forms.TextBox();
            this.txbA2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblHelp.Location = new System.Drawing.Point(0, 92);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(209, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Strana, výška, výška odř. části, počet stěn";
            // 
            // rbSVVn
            // 
            this.rbSVVn.AutoSize = true;
            this.rbSVVn.Checked = true;
            this.rbSVVn.Location = new System.Drawing.Point(3, 3);
            this.rbSVVn.Name = "rbSVVn";
            this.rbSVVn.Size = new System.Drawing.Size(52, 17);
            this.rbSVVn.TabIndex = 1;
            this.rbSVVn.TabStop = true;
            this.rbSVVn.Text = "SVVn";
            this.rbSVVn.UseVisualStyleBackColor = true;
            this.rbSVVn.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // rbSVSn
            // 
            this.rbSVSn.AutoSize = true;
            this.rbSVSn.Location = new System.Drawing.Point(3, 26);
            this.rbSVSn.Name = "rbSVSn";
            this.rbSVSn.Size = new System.Drawing.Size(52, 17);
            this.rbSVSn.TabIndex = 2;
            this.rbSVSn.Text = "SVSn";
            this.rbSVSn.UseVisualStyleBackColor = true;
            this.rbSVSn.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednA2
            // 
            this.lblJednA2.AutoSize = true;
            this.lblJednA2.Location = new System.Drawing.Point(191, 21);
            this.lblJednA2.Name = "lblJednA2";
            this.lblJednA2.Size = new System.Drawing.Size(23, 13);
            this.lblJednA2.TabIndex = 6;
            this.lblJednA2.Text = "mm";
            // 
            // lblJednV
            // 
            this.lblJednV.AutoSize = true;
            this.lblJednV.Location = new System.Drawing.Point(175, 48);
            this.lblJednV.Name = "lblJednV";
            this.lblJednV.Size = new System.Drawing.Size(23, 13);
            this.lblJednV.TabIndex = 7;
            this.lblJednV.Text = "mm";
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(196, 73);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 8;
            this.lblJednA.Text = "mm";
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
            this.ilBitmapy.Images.SetKeyName(0, "jehlan__svv.bmp");
            this.ilBitmapy.Images.SetKeyName(1, "jehlan__svs.bmp");
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // lblJednV2
            // 
            this.lblJednV2.AutoSize = true;
            this.lblJednV2.Location = new System.Drawing.Point(73, 23);
            this.lblJednV2.Name = "lblJednV2";
            this.lblJednV2.Size = new System.Drawing.Size(23, 13);
            this.lblJednV2.TabIndex = 12;
            this.lblJednV2.Text = "mm";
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
            // txbV2
            // 
            this.txbV2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbV2.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbV2.Location = new System.Drawing.Point(70, 3);
            this.txbV2.Name = "txbV2";
            this.txbV2.Size = new System.Drawing.Size(48, 20);
            this.txbV2.TabIndex = 4;
            this.txbV2.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbV2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbV2.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbV
            // 
            this.txbV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbV.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbV.Location = new System.Drawing.Point(126, 45);
            this.txbV.Name = "txbV";
            this.txbV.Size = new System.Drawing.Size(48, 20);
            this.txbV.TabIndex = 6;
            this.txbV.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbV.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA
            // 
            this.txbA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbA.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbA.Location = new System.Drawing.Point(147, 70);
            this.txbA.Name = "txbA";
            this.txbA.Size = new System.Drawing.Size(48, 20);
            this.txbA.TabIndex = 7;
            this.txbA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA2
            // 
            this.txbA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbA2.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbA2.Location = new System.Drawing.Point(142, 18);
            this.txbA2.Name = "txbA2";
            this.txbA2.Size = new System.Drawing.Size(48, 20);
            this.txbA2.TabIndex = 5;
            this.txbA2.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA2.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucJehlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbn);
            this.Controls.Add(this.lblPopisn);
            this.Controls.Add(this.lblJednV2);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.txbV2);
            this.Controls.Add(this.lblJednV);
            this.Controls.Add(this.lblJednA2);
            this.Controls.Add(this.txbV);
            this.Controls.Add(this.txbA);
            this.Controls.Add(this.txbA2);
            this.Controls.Add(this.rbSVSn);
            this.Controls.Add(this.rbSVVn);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucJehlan";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbSVVn;
        private System.Windows.Forms.RadioButton rbSVSn;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbA2;
        private System.Windows.Forms.TextBox txbV;
        private System.Windows.Forms.TextBox txbA;
        private System.Windows.Forms.Label lblJednA2;
        private System.Windows.Forms.Label lblJednV;
        private System.Windows.Forms.Label lblJednA;
        private System.Windows.Forms.ImageList ilBitmapy;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.Label lblJednV2;
        private System.Windows.Forms.TextBox txbV2;
        private System.Windows.Forms.Label lblPopisn;
        private System.Windows.Forms.TextBox txbn;
    }
}

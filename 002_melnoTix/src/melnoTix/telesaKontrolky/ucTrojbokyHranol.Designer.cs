namespace melnoTix.telesaKontrolky
{
    partial class ucTrojbokyHranol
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTrojbokyHranol));
            this.lblHelp = new System.Windows.Forms.Label();
            this.rbSSSV = new System.Windows.Forms.RadioButton();
            this.lblJednA = new System.Windows.Forms.Label();
            this.lblJednB = new System.Windows.Forms.Label();
            this.lblJednC = new System.Windows.Forms.Label();
            this.pbBitmapa = new System.Windows.Forms.PictureBox();
            this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.lblJednV = new System.Windows.Forms.Label();
            this.txbV = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu1 = new HlavniContextoveMenu();
            this.txbC = new System.Windows.Forms.TextBox();
            this.txbB = new System.Windows.Forms.TextBox();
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
            this.lblHelp.Size = new System.Drawing.Size(169, 13);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Strana a, strana b, strana c, výška";
            // 
            // rbSSSV
            // 
            this.rbSSSV.AutoSize = true;
            this.rbSSSV.Checked = true;
            this.rbSSSV.Location = new System.Drawing.Point(3, 3);
            this.rbSSSV.Name = "rbSSSV";
            this.rbSSSV.Size = new System.Drawing.Size(53, 17);
            this.rbSSSV.TabIndex = 1;
            this.rbSSSV.TabStop = true;
            this.rbSSSV.Text = "SSSV";
            this.rbSSSV.UseVisualStyleBackColor = true;
            this.rbSSSV.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
            // 
            // lblJednA
            // 
            this.lblJednA.AutoSize = true;
            this.lblJednA.Location = new System.Drawing.Point(142, 3);
            this.lblJednA.Name = "lblJednA";
            this.lblJednA.Size = new System.Drawing.Size(23, 13);
            this.lblJednA.TabIndex = 6;
            this.lblJednA.Text = "mm";
            // 
            // lblJednB
            // 
            this.lblJednB.AutoSize = true;
            this.lblJednB.Location = new System.Drawing.Point(94, 29);
            this.lblJednB.Name = "lblJednB";
            this.lblJednB.Size = new System.Drawing.Size(23, 13);
            this.lblJednB.TabIndex = 7;
            this.lblJednB.Text = "mm";
            // 
            // lblJednC
            // 
            this.lblJednC.AutoSize = true;
            this.lblJednC.Location = new System.Drawing.Point(180, 29);
            this.lblJednC.Name = "lblJednC";
            this.lblJednC.Size = new System.Drawing.Size(23, 13);
            this.lblJednC.TabIndex = 8;
            this.lblJednC.Text = "mm";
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
            this.ilBitmapy.Images.SetKeyName(0, "3bok_hranol_sssv.bmp");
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
            this.lblJednV.Location = new System.Drawing.Point(169, 71);
            this.lblJednV.Name = "lblJednV";
            this.lblJednV.Size = new System.Drawing.Size(23, 13);
            this.lblJednV.TabIndex = 11;
            this.lblJednV.Text = "mm";
            // 
            // txbV
            // 
            this.txbV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbV.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbV.Location = new System.Drawing.Point(115, 69);
            this.txbV.Name = "txbV";
            this.txbV.Size = new System.Drawing.Size(48, 20);
            this.txbV.TabIndex = 10;
            this.txbV.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbV.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // hlavniContextoveMenu1
            // 
            this.hlavniContextoveMenu1.Aplikace = null;
            this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
            this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
            // 
            // txbC
            // 
            this.txbC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbC.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbC.Location = new System.Drawing.Point(126, 27);
            this.txbC.Name = "txbC";
            this.txbC.Size = new System.Drawing.Size(48, 20);
            this.txbC.TabIndex = 5;
            this.txbC.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbC.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbB
            // 
            this.txbB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbB.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbB.Location = new System.Drawing.Point(40, 27);
            this.txbB.Name = "txbB";
            this.txbB.Size = new System.Drawing.Size(48, 20);
            this.txbB.TabIndex = 4;
            this.txbB.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbB.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // txbA
            // 
            this.txbA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbA.ContextMenuStrip = this.hlavniContextoveMenu1;
            this.txbA.Location = new System.Drawing.Point(88, 0);
            this.txbA.Name = "txbA";
            this.txbA.Size = new System.Drawing.Size(48, 20);
            this.txbA.TabIndex = 3;
            this.txbA.Enter += new System.EventHandler(this.zadavaciPole_Enter);
            this.txbA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
            this.txbA.Leave += new System.EventHandler(this.zadavaciPole_Leave);
            // 
            // ucTrojbokyHranol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblJednV);
            this.Controls.Add(this.txbV);
            this.Controls.Add(this.lblJednC);
            this.Controls.Add(this.lblJednB);
            this.Controls.Add(this.lblJednA);
            this.Controls.Add(this.txbC);
            this.Controls.Add(this.txbB);
            this.Controls.Add(this.txbA);
            this.Controls.Add(this.rbSSSV);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.pbBitmapa);
            this.Name = "ucTrojbokyHranol";
            this.Size = new System.Drawing.Size(220, 110);
            ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.RadioButton rbSSSV;
        private System.Windows.Forms.PictureBox pbBitmapa;
        private System.Windows.Forms.TextBox txbA;
        private System.Windows.Forms.TextBox txbB;
        private System.Windows.Forms.TextBox txbC;
        private System.Windows.Forms.Label lblJednA;
        private System.Windows.Forms.Label lblJednB;
        private System.Windows.Forms.Label lblJednC;
        private System.Windows.Forms.ImageList ilBitmapy;
        private HlavniContextoveMenu hlavniContextoveMenu1;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.Label lblJednV;
        private System.Windows.Forms.TextBox txbV;
    }
}

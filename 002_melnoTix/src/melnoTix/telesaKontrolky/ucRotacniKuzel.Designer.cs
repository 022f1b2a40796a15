namespace melnoTix.telesaKontrolky
{
  partial class ucRotacniKuzel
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucRotacniKuzel));
      this.lblHelp = new System.Windows.Forms.Label();
      this.rbVRR = new System.Windows.Forms.RadioButton();
      this.rbSRR = new System.Windows.Forms.RadioButton();
      this.lblJednR1 = new System.Windows.Forms.Label();
      this.lblJednR2 = new System.Windows.Forms.Label();
      this.lblJednV = new System.Windows.Forms.Label();
      this.pbBitmapa = new System.Windows.Forms.PictureBox();
      this.ilBitmapy = new System.Windows.Forms.ImageList(this.components);
      this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
      this.lblJednS = new System.Windows.Forms.Label();
      this.txbS = new System.Windows.Forms.TextBox();
      this.hlavniContextoveMenu1 = new melnoTix.HlavniContextoveMenu();
      this.txbR2 = new System.Windows.Forms.TextBox();
      this.txbV = new System.Windows.Forms.TextBox();
      this.txbR1 = new System.Windows.Forms.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).BeginInit();
      this.SuspendLayout();
      // 
      // lblHelp
      // 
      this.lblHelp.AutoSize = true;
      this.lblHelp.ForeColor = System.Drawing.Color.OrangeRed;
      this.lblHelp.Location = new System.Drawing.Point(0, 92);
      this.lblHelp.Name = "lblHelp";
      this.lblHelp.Size = new System.Drawing.Size(189, 13);
      this.lblHelp.TabIndex = 0;
      this.lblHelp.Text = "Výška, poloměr horní a dolní podstavy";
      // 
      // rbVRR
      // 
      this.rbVRR.AutoSize = true;
      this.rbVRR.Checked = true;
      this.rbVRR.Location = new System.Drawing.Point(3, 3);
      this.rbVRR.Name = "rbVRR";
      this.rbVRR.Size = new System.Drawing.Size(48, 17);
      this.rbVRR.TabIndex = 1;
      this.rbVRR.TabStop = true;
      this.rbVRR.Text = "VRR";
      this.rbVRR.UseVisualStyleBackColor = true;
      this.rbVRR.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
      // 
      // rbSRR
      // 
      this.rbSRR.AutoSize = true;
      this.rbSRR.Location = new System.Drawing.Point(3, 26);
      this.rbSRR.Name = "rbSRR";
      this.rbSRR.Size = new System.Drawing.Size(48, 17);
      this.rbSRR.TabIndex = 2;
      this.rbSRR.Text = "SRR";
      this.rbSRR.UseVisualStyleBackColor = true;
      this.rbSRR.CheckedChanged += new System.EventHandler(this.druhVypoctu_CheckedChanged);
      // 
      // lblJednR1
      // 
      this.lblJednR1.AutoSize = true;
      this.lblJednR1.Location = new System.Drawing.Point(184, 7);
      this.lblJednR1.Name = "lblJednR1";
      this.lblJednR1.Size = new System.Drawing.Size(23, 13);
      this.lblJednR1.TabIndex = 6;
      this.lblJednR1.Text = "mm";
      // 
      // lblJednR2
      // 
      this.lblJednR2.AutoSize = true;
      this.lblJednR2.Location = new System.Drawing.Point(194, 74);
      this.lblJednR2.Name = "lblJednR2";
      this.lblJednR2.Size = new System.Drawing.Size(23, 13);
      this.lblJednR2.TabIndex = 7;
      this.lblJednR2.Text = "mm";
      // 
      // lblJednV
      // 
      this.lblJednV.AutoSize = true;
      this.lblJednV.Location = new System.Drawing.Point(56, 57);
      this.lblJednV.Name = "lblJednV";
      this.lblJednV.Size = new System.Drawing.Size(23, 13);
      this.lblJednV.TabIndex = 8;
      this.lblJednV.Text = "mm";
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
      this.ilBitmapy.Images.SetKeyName(0, "kuzel_vrr.bmp");
      this.ilBitmapy.Images.SetKeyName(1, "kuzel_srr.bmp");
      // 
      // ttInfo
      // 
      this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
      this.ttInfo.OwnerDraw = true;
      this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
      // 
      // lblJednS
      // 
      this.lblJednS.AutoSize = true;
      this.lblJednS.Location = new System.Drawing.Point(195, 34);
      this.lblJednS.Name = "lblJednS";
      this.lblJednS.Size = new System.Drawing.Size(23, 13);
      this.lblJednS.TabIndex = 11;
      this.lblJednS.Text = "mm";
      // 
      // txbS
      // 
      this.txbS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txbS.ContextMenuStrip = this.hlavniContextoveMenu1;
      this.txbS.Location = new System.Drawing.Point(144, 31);
      this.txbS.Name = "txbS";
      this.txbS.Size = new System.Drawing.Size(48, 20);
      this.txbS.TabIndex = 5;
      this.txbS.Enter += new System.EventHandler(this.zadavaciPole_Enter);
      this.txbS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
      this.txbS.Leave += new System.EventHandler(this.zadavaciPole_Leave);
      // 
      // hlavniContextoveMenu1
      // 
      this.hlavniContextoveMenu1.Aplikace = null;
      this.hlavniContextoveMenu1.Name = "hlavniContextoveMenu1";
      this.hlavniContextoveMenu1.Plocha_AktualniObjektPameti = null;
      this.hlavniContextoveMenu1.Size = new System.Drawing.Size(196, 48);
      // 
      // txbR2
      // 
      this.txbR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txbR2.ContextMenuStrip = this.hlavniContextoveMenu1;
      this.txbR2.Location = new System.Drawing.Point(143, 71);
      this.txbR2.Name = "txbR2";
      this.txbR2.Size = new System.Drawing.Size(48, 20);
      this.txbR2.TabIndex = 6;
      this.txbR2.Enter += new System.EventHandler(this.zadavaciPole_Enter);
      this.txbR2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
      this.txbR2.Leave += new System.EventHandler(this.zadavaciPole_Leave);
      // 
      // txbV
      // 
      this.txbV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txbV.ContextMenuStrip = this.hlavniContextoveMenu1;
      this.txbV.Location = new System.Drawing.Point(57, 34);
      this.txbV.Name = "txbV";
      this.txbV.Size = new System.Drawing.Size(48, 20);
      this.txbV.TabIndex = 4;
      this.txbV.Enter += new System.EventHandler(this.zadavaciPole_Enter);
      this.txbV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
      this.txbV.Leave += new System.EventHandler(this.zadavaciPole_Leave);
      // 
      // txbR1
      // 
      this.txbR1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txbR1.ContextMenuStrip = this.hlavniContextoveMenu1;
      this.txbR1.Location = new System.Drawing.Point(133, 4);
      this.txbR1.Name = "txbR1";
      this.txbR1.Size = new System.Drawing.Size(48, 20);
      this.txbR1.TabIndex = 3;
      this.txbR1.Enter += new System.EventHandler(this.zadavaciPole_Enter);
      this.txbR1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbKeyEnter_KeyDown);
      this.txbR1.Leave += new System.EventHandler(this.zadavaciPole_Leave);
      // 
      // ucRotacniKuzel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lblJednS);
      this.Controls.Add(this.txbS);
      this.Controls.Add(this.lblJednR2);
      this.Controls.Add(this.lblJednV);
      this.Controls.Add(this.lblJednR1);
      this.Controls.Add(this.txbR2);
      this.Controls.Add(this.txbV);
      this.Controls.Add(this.txbR1);
      this.Controls.Add(this.rbSRR);
      this.Controls.Add(this.rbVRR);
      this.Controls.Add(this.lblHelp);
      this.Controls.Add(this.pbBitmapa);
      this.Name = "ucRotacniKuzel";
      this.Size = new System.Drawing.Size(220, 110);
      ((System.ComponentModel.ISupportInitialize)(this.pbBitmapa)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblHelp;
    private System.Windows.Forms.RadioButton rbVRR;
    private System.Windows.Forms.RadioButton rbSRR;
    private System.Windows.Forms.PictureBox pbBitmapa;
    private System.Windows.Forms.TextBox txbR1;
    private System.Windows.Forms.TextBox txbR2;
    private System.Windows.Forms.TextBox txbV;
    private System.Windows.Forms.Label lblJednR1;
    private System.Windows.Forms.Label lblJednR2;
    private System.Windows.Forms.Label lblJednV;
    private System.Windows.Forms.ImageList ilBitmapy;
    private HlavniContextoveMenu hlavniContextoveMenu1;
    private System.Windows.Forms.ToolTip ttInfo;
    private System.Windows.Forms.Label lblJednS;
    private System.Windows.Forms.TextBox txbS;

  }
}

namespace melnoTix
{
    partial class uiCtyruhelnikParametry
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
            this.tlpParametry = new System.Windows.Forms.TableLayoutPanel();
            this.lblPopisStranaA = new System.Windows.Forms.Label();
            this.lblStranaA = new System.Windows.Forms.Label();
            this.lblPopisAlfa = new System.Windows.Forms.Label();
            this.lblAlfa = new System.Windows.Forms.Label();
            this.lblPopisStranaB = new System.Windows.Forms.Label();
            this.lblStranaB = new System.Windows.Forms.Label();
            this.lblPopisBeta = new System.Windows.Forms.Label();
            this.lblBeta = new System.Windows.Forms.Label();
            this.lblPopisStranaC = new System.Windows.Forms.Label();
            this.lblStranaC = new System.Windows.Forms.Label();
            this.lblPopisGamma = new System.Windows.Forms.Label();
            this.lblGamma = new System.Windows.Forms.Label();
            this.lblPopisStranaD = new System.Windows.Forms.Label();
            this.lblStranaD = new System.Windows.Forms.Label();
            this.lblPopisDelta = new System.Windows.Forms.Label();
            this.lblDelta = new System.Windows.Forms.Label();
            this.cbUhlopricka1 = new System.Windows.Forms.CheckBox();
            this.lblPopisUhlopricka1 = new System.Windows.Forms.Label();
            this.lblUhlopricka1 = new System.Windows.Forms.Label();
            this.cbUhlopricka2 = new System.Windows.Forms.CheckBox();
            this.lblPopisUhlopricka2 = new System.Windows.Forms.Label();
            this.lblUhlopricka2 = new System.Windows.Forms.Label();
            this.tlpParametry.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpParametry
            // 
            this.tlpParametry.ColumnCount = 7;
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpParametry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpParametry.Controls.Add(this.lblPopisStranaA, 0, 0);
            this.tlpParametry.Controls.Add(this.lblStranaA, 1, 0);
            this.tlpParametry.Controls.Add(this.lblPopisAlfa, 2, 0);
            this.tlpParametry.Controls.Add(this.lblAlfa, 3, 0);
            this.tlpParametry.Controls.Add(this.lblPopisStranaB, 0, 1);
            this.tlpParametry.Controls.Add(this.lblStranaB, 1, 1);
            this.tlpParametry.Controls.Add(this.lblPopisBeta, 2, 1);
            this.tlpParametry.Controls.Add(this.lblBeta, 3, 1);
            this.tlpParametry.Controls.Add(this.lblPopisStranaC, 0, 2);
            this.tlpParametry.Controls.Add(this.lblStranaC, 1, 2);
            this.tlpParametry.Controls.Add(this.lblPopisGamma, 2, 2);
            this.tlpParametry.Controls.Add(this.lblGamma, 3, 2);
            this.tlpParametry.Controls.Add(this.lblPopisStranaD, 0, 3);
            this.tlpParametry.Controls.Add(this.lblStranaD, 1, 3);
            this.tlpParametry.Controls.Add(this.lblPopisDelta, 2, 3);
            this.tlpParametry.Controls.Add(this.lblDelta, 3, 3);
            this.tlpParametry.Controls.Add(this.cbUhlopricka1, 4, 0);
            this.tlpParametry.Controls.Add(this.lblPopisUhlopricka1, 5, 0);
            this.tlpParametry.Controls.Add(this.lblUhlopricka1, 6, 0);
            this.tlpParametry.Controls.Add(this.cbUhlopricka2, 4, 1);
            this.tlpParametry.Controls.Add(this.lblPopisUhlopricka2, 5, 1);
            this.tlpParametry.Controls.Add(this.lblUhlopricka2, 6, 1);
            this.tlpParametry.Location = new System.Drawing.Point(0, 0);
            this.tlpParametry.Name = "tlpParametry";
            this.tlpParametry.RowCount = 4;
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpParametry.Size = new System.Drawing.Size(564, 80);
            this.tlpParametry.TabIndex = 0;
            // 
            // lblPopisStranaA
            // 
            this.lblPopisStranaA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisStranaA.AutoSize = true;
            this.lblPopisStranaA.Location = new System.Drawing.Point(5, 3);
            this.lblPopisStranaA.Name = "lblPopisStranaA";
            this.lblPopisStranaA.Size = new System.Drawing.Size(62, 13);
            this.lblPopisStranaA.TabIndex = 1;
            this.lblPopisStranaA.Text = "a: strana =";
            // 
            // lblStranaA
            // 
            this.lblStranaA.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaA.AutoSize = true;
            this.lblStranaA.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaA.Location = new System.Drawing.Point(73, 3);
            this.lblStranaA.Name = "lblStranaA";
            this.lblStranaA.Size = new System.Drawing.Size(64, 13);
            this.lblStranaA.TabIndex = 2;
            this.lblStranaA.Text = "88.8888888";
            // 
            // lblPopisAlfa
            // 
            this.lblPopisAlfa.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisAlfa.AutoSize = true;
            this.lblPopisAlfa.Location = new System.Drawing.Point(179, 3);
            this.lblPopisAlfa.Name = "lblPopisAlfa";
            this.lblPopisAlfa.Size = new System.Drawing.Size(48, 13);
            this.lblPopisAlfa.TabIndex = 3;
            this.lblPopisAlfa.Text = "α: úhel =";
            // 
            // lblAlfa
            // 
            this.lblAlfa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAlfa.AutoSize = true;
            this.lblAlfa.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblAlfa.Location = new System.Drawing.Point(233, 3);
            this.lblAlfa.Name = "lblAlfa";
            this.lblAlfa.Size = new System.Drawing.Size(64, 13);
            this.lblAlfa.TabIndex = 4;
            this.lblAlfa.Text = "88.8888888";
            // 
            // lblPopisStranaB
            // 
            this.lblPopisStranaB.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisStranaB.AutoSize = true;
            this.lblPopisStranaB.Location = new System.Drawing.Point(5, 23);
            this.lblPopisStranaB.Name = "lblPopisStranaB";
            this.lblPopisStranaB.Size = new System.Drawing.Size(62, 13);
            this.lblPopisStranaB.TabIndex = 5;
            this.lblPopisStranaB.Text = "b: strana =";
            // 
            // lblStranaB
            // 
            this.lblStranaB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaB.AutoSize = true;
            this.lblStranaB.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaB.Location = new System.Drawing.Point(73, 23);
            this.lblStranaB.Name = "lblStranaB";
            this.lblStranaB.Size = new System.Drawing.Size(64, 13);
            this.lblStranaB.TabIndex = 6;
            this.lblStranaB.Text = "88.8888888";
            // 
            // lblPopisBeta
            // 
            this.lblPopisBeta.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisBeta.AutoSize = true;
            this.lblPopisBeta.Location = new System.Drawing.Point(179, 23);
            this.lblPopisBeta.Name = "lblPopisBeta";
            this.lblPopisBeta.Size = new System.Drawing.Size(48, 13);
            this.lblPopisBeta.TabIndex = 7;
            this.lblPopisBeta.Text = "β: úhel =";
            // 
            // lblBeta
            // 
            this.lblBeta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBeta.AutoSize = true;
            this.lblBeta.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblBeta.Location = new System.Drawing.Point(233, 23);
            this.lblBeta.Name = "lblBeta";
            this.lblBeta.Size = new System.Drawing.Size(64, 13);
            this.lblBeta.TabIndex = 8;
            this.lblBeta.Text = "88.8888888";
            // 
            // lblPopisStranaC
            // 
            this.lblPopisStranaC.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisStranaC.AutoSize = true;
            this.lblPopisStranaC.Location = new System.Drawing.Point(5, 43);
            this.lblPopisStranaC.Name = "lblPopisStranaC";
            this.lblPopisStranaC.Size = new System.Drawing.Size(62, 13);
            this.lblPopisStranaC.TabIndex = 9;
            this.lblPopisStranaC.Text = "c: strana =";
            // 
            // lblStranaC
            // 
            this.lblStranaC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaC.AutoSize = true;
            this.lblStranaC.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaC.Location = new System.Drawing.Point(73, 43);
            this.lblStranaC.Name = "lblStranaC";
            this.lblStranaC.Size = new System.Drawing.Size(64, 13);
            this.lblStranaC.TabIndex = 10;
            this.lblStranaC.Text = "88.8888888";
            // 
            // lblPopisGamma
            // 
            this.lblPopisGamma.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisGamma.AutoSize = true;
            this.lblPopisGamma.Location = new System.Drawing.Point(179, 43);
            this.lblPopisGamma.Name = "lblPopisGamma";
            this.lblPopisGamma.Size = new System.Drawing.Size(48, 13);
            this.lblPopisGamma.TabIndex = 11;
            this.lblPopisGamma.Text = "γ: úhel =";
            // 
            // lblGamma
            // 
            this.lblGamma.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGamma.AutoSize = true;
            this.lblGamma.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblGamma.Location = new System.Drawing.Point(233, 43);
            this.lblGamma.Name = "lblGamma";
            this.lblGamma.Size = new System.Drawing.Size(64, 13);
            this.lblGamma.TabIndex = 12;
            this.lblGamma.Text = "88.8888888";
            // 
            // lblPopisStranaD
            // 
            this.lblPopisStranaD.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisStranaD.AutoSize = true;
            this.lblPopisStranaD.Location = new System.Drawing.Point(5, 63);
            this.lblPopisStranaD.Name = "lblPopisStranaD";
            this.lblPopisStranaD.Size = new System.Drawing.Size(62, 13);
            this.lblPopisStranaD.TabIndex = 13;
            this.lblPopisStranaD.Text = "d: strana =";
            // 
            // lblStranaD
            // 
            this.lblStranaD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStranaD.AutoSize = true;
            this.lblStranaD.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblStranaD.Location = new System.Drawing.Point(73, 63);
            this.lblStranaD.Name = "lblStranaD";
            this.lblStranaD.Size = new System.Drawing.Size(64, 13);
            this.lblStranaD.TabIndex = 14;
            this.lblStranaD.Text = "88.8888888";
            // 
            // lblPopisDelta
            // 
            this.lblPopisDelta.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisDelta.AutoSize = true;
            this.lblPopisDelta.Location = new System.Drawing.Point(179, 63);
            this.lblPopisDelta.Name = "lblPopisDelta";
            this.lblPopisDelta.Size = new System.Drawing.Size(48, 13);
            this.lblPopisDelta.TabIndex = 15;
            this.lblPopisDelta.Text = "δ: úhel =";
            // 
            // lblDelta
            // 
            this.lblDelta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDelta.AutoSize = true;
            this.lblDelta.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblDelta.Location = new System.Drawing.Point(233, 63);
            this.lblDelta.Name = "lblDelta";
            this.lblDelta.Size = new System.Drawing.Size(64, 13);
            this.lblDelta.TabIndex = 16;
            this.lblDelta.Text = "88.8888888";
            // 
            // cbUhlopricka1
            // 
            this.cbUhlopricka1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbUhlopricka1.AutoSize = true;
            this.cbUhlopricka1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUhlopricka1.Location = new System.Drawing.Point(336, 3);
            this.cbUhlopricka1.Name = "cbUhlopricka1";
            this.cbUhlopricka1.Size = new System.Drawing.Size(15, 14);
            this.cbUhlopricka1.TabIndex = 17;
            this.cbUhlopricka1.UseVisualStyleBackColor = true;
            this.cbUhlopricka1.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisUhlopricka1
            // 
            this.lblPopisUhlopricka1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisUhlopricka1.AutoSize = true;
            this.lblPopisUhlopricka1.Location = new System.Drawing.Point(361, 3);
            this.lblPopisUhlopricka1.Name = "lblPopisUhlopricka1";
            this.lblPopisUhlopricka1.Size = new System.Drawing.Size(90, 13);
            this.lblPopisUhlopricka1.TabIndex = 18;
            this.lblPopisUhlopricka1.Text = "u1: úhlopříčka =";
            // 
            // lblUhlopricka1
            // 
            this.lblUhlopricka1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUhlopricka1.AutoSize = true;
            this.lblUhlopricka1.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUhlopricka1.Location = new System.Drawing.Point(457, 3);
            this.lblUhlopricka1.Name = "lblUhlopricka1";
            this.lblUhlopricka1.Size = new System.Drawing.Size(64, 13);
            this.lblUhlopricka1.TabIndex = 19;
            this.lblUhlopricka1.Text = "88.8888888";
            // 
            // cbUhlopricka2
            // 
            this.cbUhlopricka2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cbUhlopricka2.AutoSize = true;
            this.cbUhlopricka2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbUhlopricka2.Location = new System.Drawing.Point(336, 23);
            this.cbUhlopricka2.Name = "cbUhlopricka2";
            this.cbUhlopricka2.Size = new System.Drawing.Size(15, 14);
            this.cbUhlopricka2.TabIndex = 20;
            this.cbUhlopricka2.UseVisualStyleBackColor = true;
            this.cbUhlopricka2.CheckedChanged += new System.EventHandler(this.cbProKresleni_CheckedChanged);
            // 
            // lblPopisUhlopricka2
            // 
            this.lblPopisUhlopricka2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPopisUhlopricka2.AutoSize = true;
            this.lblPopisUhlopricka2.Location = new System.Drawing.Point(361, 23);
            this.lblPopisUhlopricka2.Name = "lblPopisUhlopricka2";
            this.lblPopisUhlopricka2.Size = new System.Drawing.Size(90, 13);
            this.lblPopisUhlopricka2.TabIndex = 21;
            this.lblPopisUhlopricka2.Text = "u2: úhlopříčka =";
            // 
            // lblUhlopricka2
            // 
            this.lblUhlopricka2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUhlopricka2.AutoSize = true;
            this.lblUhlopricka2.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblUhlopricka2.Location = new System.Drawing.Point(457, 23);
            this.lblUhlopricka2.Name = "lblUhlopricka2";
            this.lblUhlopricka2.Size = new System.Drawing.Size(64, 13);
            this.lblUhlopricka2.TabIndex = 22;
            this.lblUhlopricka2.Text = "88.8888888";
            // 
            // uiCtyruhelnikParametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.tlpParametry);
            this.Name = "uiCtyruhelnikParametry";
            this.Size = new System.Drawing.Size(619, 152);
            this.tlpParametry.ResumeLayout(false);
            this.tlpParametry.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpParametry;
        private System.Windows.Forms.Label lblPopisStranaA;
        private System.Windows.Forms.Label lblStranaA;
        private System.Windows.Forms.Label lblPopisAlfa;
        private System.Windows.Forms.Label lblAlfa;
        private System.Windows.Forms.Label lblPopisStranaB;
        private System.Windows.Forms.Label lblStranaB;
        private System.Windows.Forms.Label lblPopisBeta;
        private System.Windows.Forms.Label lblBeta;
        private System.Windows.Forms.Label lblPopisStranaC;
        private System.Windows.Forms.Label lblStranaC;
        private System.Windows.Forms.Label lblPopisGamma;
        private System.Windows.Forms.Label lblGamma;
        private System.Windows.Forms.Label lblPopisStranaD;
        private System.Windows.Forms.Label lblStranaD;
        private System.Windows.Forms.Label lblPopisDelta;
        private System.Windows.Forms.Label lblDelta;
        private System.Windows.Forms.CheckBox cbUhlopricka1;
        private System.Windows.Forms.Label lblPopisUhlopricka1;
        private System.Windows.Forms.Label lblUhlopricka1;
        private System.Windows.Forms.CheckBox cbUhlopricka2;
        private System.Windows.Forms.Label lblPopisUhlopricka2;
        private System.Windows.Forms.Label lblUhlopricka2;
    }
}

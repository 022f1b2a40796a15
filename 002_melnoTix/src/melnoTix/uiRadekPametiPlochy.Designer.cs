namespace melnoTix {
    partial class uiRadekPametiPlochy {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelNastroje;
        private System.Windows.Forms.ToolStrip tsNastroje;
        private System.Windows.Forms.ToolStripButton tsbInsert;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbVymaz;
        private System.Windows.Forms.ToolStripButton tsbReset;
        private System.Windows.Forms.Panel panelIkona;
        private System.Windows.Forms.Panel panelPrvek;
        private System.Windows.Forms.Label lblPrvek;
        private System.Windows.Forms.Panel panelOperace;
        private System.Windows.Forms.ComboBox cmbOperace;
        private System.Windows.Forms.PictureBox pbZnacka;
        private System.Windows.Forms.Panel panelPocet;
        private System.Windows.Forms.TextBox txtPocet;
        private System.Windows.Forms.Panel panelPlocha;
        private System.Windows.Forms.TextBox txtVelikostPameti;
        private System.Windows.Forms.Panel panelJednotky;
        private System.Windows.Forms.ComboBox cmbJednotky;
        private System.Windows.Forms.Panel panelVlastnosti;
        private System.Windows.Forms.Label lblVlastnosti;
        private System.Windows.Forms.ToolStripButton tsbPosunNahoru;
        private System.Windows.Forms.ToolStripButton tsbPosunDolu;
        private System.Windows.Forms.ToolTip ttInfo;
        private HlavniContextoveMenu hlavniContextoveMenu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiRadekPametiPlochy));
            this.panelNastroje = new System.Windows.Forms.Panel();
            this.tsNastroje = new System.Windows.Forms.ToolStrip();
            this.tsbInsert = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbVymaz = new System.Windows.Forms.ToolStripButton();
            this.tsbReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPosunNahoru = new System.Windows.Forms.ToolStripButton();
            this.tsbPosunDolu = new System.Windows.Forms.ToolStripButton();
            this.panelIkona = new System.Windows.Forms.Panel();
            this.pbZnacka = new System.Windows.Forms.PictureBox();
            this.panelPrvek = new System.Windows.Forms.Panel();
            this.lblPrvek = new System.Windows.Forms.Label();
            this.panelOperace = new System.Windows.Forms.Panel();
            this.cmbOperace = new System.Windows.Forms.ComboBox();
            this.panelPocet = new System.Windows.Forms.Panel();
            this.panelPlocha = new System.Windows.Forms.Panel();
            this.panelJednotky = new System.Windows.Forms.Panel();
            this.cmbJednotky = new System.Windows.Forms.ComboBox();
            this.panelVlastnosti = new System.Windows.Forms.Panel();
            this.lblVlastnosti = new System.Windows.Forms.Label();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.txtVelikostPameti = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu = new HlavniContextoveMenu();
            this.txtPocet = new System.Windows.Forms.TextBox();
            this.panelNastroje.SuspendLayout();
            this.tsNastroje.SuspendLayout();
            this.panelIkona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZnacka)).BeginInit();
            this.panelPrvek.SuspendLayout();
            this.panelOperace.SuspendLayout();
            this.panelPocet.SuspendLayout();
            this.panelPlocha.SuspendLayout();
            this.panelJednotky.SuspendLayout();
            this.panelVlastnosti.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNastroje
            // 
            this.panelNastroje.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelNastroje.Controls.Add(this.tsNastroje);
            this.panelNastroje.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelNastroje.Location = new System.Drawing.Point(0, 0);
            this.panelNastroje.Name = "panelNastroje";
            this.panelNastroje.Size = new System.Drawing.Size(150, 23);
            this.panelNastroje.TabIndex = 0;
            this.panelNastroje.TabStop = true;
            // 
            // tsNastroje
            // 
            this.tsNastroje.AutoSize = false;
            this.tsNastroje.BackColor = System.Drawing.Color.Beige;
            this.tsNastroje.Dock = System.Windows.Forms.DockStyle.None;
            this.tsNastroje.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsNastroje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInsert,
            this.tsbEdit,
            this.toolStripSeparator1,
            this.tsbVymaz,
            this.tsbReset,
            this.toolStripSeparator2,
            this.tsbPosunNahoru,
            this.tsbPosunDolu});
            this.tsNastroje.Location = new System.Drawing.Point(0, 0);
            this.tsNastroje.Name = "tsNastroje";
            this.tsNastroje.Size = new System.Drawing.Size(161, 25);
            this.tsNastroje.TabIndex = 0;
            // 
            // tsbInsert
            // 
            this.tsbInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbInsert.Image = global::melnoTix.Properties.Resources.MR;
            this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInsert.Name = "tsbInsert";
            this.tsbInsert.Size = new System.Drawing.Size(23, 22);
            this.tsbInsert.Text = "toolStripButton1";
            this.tsbInsert.ToolTipText = "Použít hodnotu plochy";
            this.tsbInsert.Click += new System.EventHandler(this.tsbInsert_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdit.Image = ((System.Drawing.Image)(resources.GetObject("tsbEdit.Image")));
            this.tsbEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Size = new System.Drawing.Size(23, 22);
            this.tsbEdit.Text = "toolStripButton2";
            this.tsbEdit.ToolTipText = "Obnovit definici prvku v základním okně VIKLAN Jednotky";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbVymaz
            // 
            this.tsbVymaz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbVymaz.Image = ((System.Drawing.Image)(resources.GetObject("tsbVymaz.Image")));
            this.tsbVymaz.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVymaz.Name = "tsbVymaz";
            this.tsbVymaz.Size = new System.Drawing.Size(23, 22);
            this.tsbVymaz.Text = "toolStripButton3";
            this.tsbVymaz.ToolTipText = "Vymazat záznam z paměti";
            this.tsbVymaz.Click += new System.EventHandler(this.tsbVymaz_Click);
            // 
            // tsbReset
            // 
            this.tsbReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReset.Image = ((System.Drawing.Image)(resources.GetObject("tsbReset.Image")));
            this.tsbReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReset.Name = "tsbReset";
            this.tsbReset.Size = new System.Drawing.Size(23, 22);
            this.tsbReset.Text = "toolStripButton4";
            this.tsbReset.ToolTipText = "Obnovit původní nastavení záznamu v paměti";
            this.tsbReset.Click += new System.EventHandler(this.tsbReset_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbPosunNahoru
            // 
            this.tsbPosunNahoru.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPosunNahoru.Image = ((System.Drawing.Image)(resources.GetObject("tsbPosunNahoru.Image")));
            this.tsbPosunNahoru.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPosunNahoru.Name = "tsbPosunNahoru";
            this.tsbPosunNahoru.Size = new System.Drawing.Size(23, 22);
            this.tsbPosunNahoru.Text = "Posun nahoru";
            this.tsbPosunNahoru.Click += new System.EventHandler(this.tsbPosunNahoru_Click);
            // 
            // tsbPosunDolu
            // 
            this.tsbPosunDolu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPosunDolu.Image = ((System.Drawing.Image)(resources.GetObject("tsbPosunDolu.Image")));
            this.tsbPosunDolu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPosunDolu.Name = "tsbPosunDolu";
            this.tsbPosunDolu.Size = new System.Drawing.Size(23, 22);
            this.tsbPosunDolu.Text = "Posun dolů";
            this.tsbPosunDolu.Click += new System.EventHandler(this.tsbPosunDolu_Click);
            // 
            // panelIkona
            // 
            this.panelIkona.BackColor = System.Drawing.Color.Navy;
            this.panelIkona.Controls.Add(this.pbZnacka);
            this.panelIkona.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelIkona.Location = new System.Drawing.Point(150, 0);
            this.panelIkona.Name = "panelIkona";
            this.panelIkona.Size = new System.Drawing.Size(25, 23);
            this.panelIkona.TabIndex = 1;
            // 
            // pbZnacka
            // 
            this.pbZnacka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbZnacka.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pbZnacka.Location = new System.Drawing.Point(0, 0);
            this.pbZnacka.Name = "pbZnacka";
            this.pbZnacka.Size = new System.Drawing.Size(25, 23);
            this.pbZnacka.TabIndex = 0;
            this.pbZnacka.TabStop = false;
            // 
            // panelPrvek
            // 
            this.panelPrvek.Controls.Add(this.lblPrvek);
            this.panelPrvek.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPrvek.Location = new System.Drawing.Point(175, 0);
            this.panelPrvek.Name = "panelPrvek";
            this.panelPrvek.Size = new System.Drawing.Size(149, 23);
            this.panelPrvek.TabIndex = 2;
            // 
            // lblPrvek
            // 
            this.lblPrvek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrvek.AutoEllipsis = true;
            this.lblPrvek.Location = new System.Drawing.Point(4, 0);
            this.lblPrvek.Name = "lblPrvek";
            this.lblPrvek.Size = new System.Drawing.Size(144, 23);
            this.lblPrvek.TabIndex = 0;
            this.lblPrvek.Text = "Trojúhelník:";
            this.lblPrvek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPrvek.UseCompatibleTextRendering = true;
            // 
            // panelOperace
            // 
            this.panelOperace.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelOperace.Controls.Add(this.cmbOperace);
            this.panelOperace.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOperace.Location = new System.Drawing.Point(324, 0);
            this.panelOperace.Name = "panelOperace";
            this.panelOperace.Size = new System.Drawing.Size(107, 23);
            this.panelOperace.TabIndex = 3;
            // 
            // cmbOperace
            // 
            this.cmbOperace.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOperace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperace.FormattingEnabled = true;
            this.cmbOperace.Items.AddRange(new object[] {
            "MINUS",
            "NEUVAZOVAT",
            "PLUS"});
            this.cmbOperace.Location = new System.Drawing.Point(1, 0);
            this.cmbOperace.Name = "cmbOperace";
            this.cmbOperace.Size = new System.Drawing.Size(105, 21);
            this.cmbOperace.Sorted = true;
            this.cmbOperace.TabIndex = 0;
            this.cmbOperace.SelectedIndexChanged += new System.EventHandler(this.cmbOperace_SelectedIndexChanged);
            // 
            // panelPocet
            // 
            this.panelPocet.Controls.Add(this.txtPocet);
            this.panelPocet.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPocet.Location = new System.Drawing.Point(431, 0);
            this.panelPocet.Name = "panelPocet";
            this.panelPocet.Size = new System.Drawing.Size(70, 23);
            this.panelPocet.TabIndex = 4;
            // 
            // panelPlocha
            // 
            this.panelPlocha.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelPlocha.Controls.Add(this.txtVelikostPameti);
            this.panelPlocha.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPlocha.Location = new System.Drawing.Point(501, 0);
            this.panelPlocha.Name = "panelPlocha";
            this.panelPlocha.Size = new System.Drawing.Size(100, 23);
            this.panelPlocha.TabIndex = 5;
            // 
            // panelJednotky
            // 
            this.panelJednotky.Controls.Add(this.cmbJednotky);
            this.panelJednotky.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelJednotky.Location = new System.Drawing.Point(601, 0);
            this.panelJednotky.Name = "panelJednotky";
            this.panelJednotky.Size = new System.Drawing.Size(75, 23);
            this.panelJednotky.TabIndex = 6;
            // 
            // cmbJednotky
            // 
            this.cmbJednotky.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbJednotky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotky.FormattingEnabled = true;
            this.cmbJednotky.Items.AddRange(new object[] {
            "MINUS",
            "NEUVAZOVAT",
            "PLUS"});
            this.cmbJednotky.Location = new System.Drawing.Point(1, 0);
            this.cmbJednotky.Name = "cmbJednotky";
            this.cmbJednotky.Size = new System.Drawing.Size(73, 21);
            this.cmbJednotky.Sorted = true;
            this.cmbJednotky.TabIndex = 1;
            this.cmbJednotky.SelectedIndexChanged += new System.EventHandler(this.cmbJednotky_SelectedIndexChanged);
            // 
            // panelVlastnosti
            // 
            this.panelVlastnosti.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panelVlastnosti.Controls.Add(this.lblVlastnosti);
            this.panelVlastnosti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelVlastnosti.Location = new System.Drawing.Point(676, 0);
            this.panelVlastnosti.MinimumSize = new System.Drawing.Size(200, 0);
            this.panelVlastnosti.Name = "panelVlastnosti";
            this.panelVlastnosti.Size = new System.Drawing.Size(200, 23);
            this.panelVlastnosti.TabIndex = 7;
            // 
            // lblVlastnosti
            // 
            this.lblVlastnosti.AutoEllipsis = true;
            this.lblVlastnosti.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblVlastnosti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVlastnosti.Location = new System.Drawing.Point(0, 0);
            this.lblVlastnosti.Name = "lblVlastnosti";
            this.lblVlastnosti.Size = new System.Drawing.Size(200, 23);
            this.lblVlastnosti.TabIndex = 1;
            this.lblVlastnosti.Text = "Metoda: SSS ";
            this.lblVlastnosti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVlastnosti.UseCompatibleTextRendering = true;
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // txtVelikostPameti
            // 
            this.txtVelikostPameti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVelikostPameti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVelikostPameti.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txtVelikostPameti.Location = new System.Drawing.Point(1, 1);
            this.txtVelikostPameti.Name = "txtVelikostPameti";
            this.txtVelikostPameti.ReadOnly = true;
            this.txtVelikostPameti.Size = new System.Drawing.Size(98, 20);
            this.txtVelikostPameti.TabIndex = 1;
            this.txtVelikostPameti.TabStop = false;
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Aplikace = null;
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Size = new System.Drawing.Size(285, 48);
            this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
            // 
            // txtPocet
            // 
            this.txtPocet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPocet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPocet.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txtPocet.Location = new System.Drawing.Point(1, 1);
            this.txtPocet.Name = "txtPocet";
            this.txtPocet.Size = new System.Drawing.Size(68, 20);
            this.txtPocet.TabIndex = 0;
            this.txtPocet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPocet_KeyDown);
            this.txtPocet.Leave += new System.EventHandler(this.txtPocet_Leave);
            // 
            // uiRadekPametiPlochy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.panelVlastnosti);
            this.Controls.Add(this.panelJednotky);
            this.Controls.Add(this.panelPlocha);
            this.Controls.Add(this.panelPocet);
            this.Controls.Add(this.panelOperace);
            this.Controls.Add(this.panelPrvek);
            this.Controls.Add(this.panelIkona);
            this.Controls.Add(this.panelNastroje);
            this.Name = "uiRadekPametiPlochy";
            this.Size = new System.Drawing.Size(853, 23);
            this.panelNastroje.ResumeLayout(false);
            this.tsNastroje.ResumeLayout(false);
            this.tsNastroje.PerformLayout();
            this.panelIkona.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbZnacka)).EndInit();
            this.panelPrvek.ResumeLayout(false);
            this.panelOperace.ResumeLayout(false);
            this.panelPocet.ResumeLayout(false);
            this.panelPocet.PerformLayout();
            this.panelPlocha.ResumeLayout(false);
            this.panelPlocha.PerformLayout();
            this.panelJednotky.ResumeLayout(false);
            this.panelVlastnosti.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}

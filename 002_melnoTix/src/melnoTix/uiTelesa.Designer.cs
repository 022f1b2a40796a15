namespace melnoTix {
    partial class uiTelesa {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiTelesa));
            this.cmbTelesa = new System.Windows.Forms.ComboBox();
            this.btnVypocitat = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbJednotkyDelky = new System.Windows.Forms.ComboBox();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmbJednotkyPlocha = new System.Windows.Forms.ComboBox();
            this.cmbJednotkyObjem = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.ttHelp = new System.Windows.Forms.ToolTip(this.components);
            this.pbHelpIcon = new System.Windows.Forms.PictureBox();
            this.cmbJednotkyHmotnost = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbJednotkyHustota = new System.Windows.Forms.ComboBox();
            this.llWeb = new System.Windows.Forms.LinkLabel();
            this.llInfo = new System.Windows.Forms.LinkLabel();
            this.ucKulovaVysec = new melnoTix.telesaKontrolky.ucKulovaVysec();
            this.ucKulovaVrstva = new melnoTix.telesaKontrolky.ucKulovaVrstva();
            this.ucKulovaUsec = new melnoTix.telesaKontrolky.ucKulovaUsec();
            this.ucJehlan = new melnoTix.telesaKontrolky.ucJehlan();
            this.ucCtyrbokyJehlan = new melnoTix.telesaKontrolky.ucCtyrbokyJehlan();
            this.ucTrojbokyHranol = new melnoTix.telesaKontrolky.ucTrojbokyHranol();
            this.ucRotacniKuzel = new melnoTix.telesaKontrolky.ucRotacniKuzel();
            this.ucKolmyHranol = new melnoTix.telesaKontrolky.ucKolmyHranol();
            this.ucKoule = new melnoTix.telesaKontrolky.ucKoule();
            this.ucKvadr = new melnoTix.telesaKontrolky.ucKvadr();
            this.ucKrychle = new melnoTix.telesaKontrolky.ucKrychle();
            this.txbHustota = new System.Windows.Forms.TextBox();
            this.hlavniContextoveMenu = new HlavniContextoveMenu();
            this.txbHmotnost = new System.Windows.Forms.TextBox();
            this.txbObjem = new System.Windows.Forms.TextBox();
            this.txbPlocha = new System.Windows.Forms.TextBox();
            this.ucValec = new melnoTix.telesaKontrolky.ucValec();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTelesa
            // 
            this.cmbTelesa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTelesa.FormattingEnabled = true;
            this.cmbTelesa.Location = new System.Drawing.Point(0, 0);
            this.cmbTelesa.Name = "cmbTelesa";
            this.cmbTelesa.Size = new System.Drawing.Size(90, 21);
            this.cmbTelesa.Sorted = true;
            this.cmbTelesa.TabIndex = 1;
            this.cmbTelesa.SelectedIndexChanged += new System.EventHandler(this.cmbTelesa_SelectedIndexChanged);
            // 
            // btnVypocitat
            // 
            this.btnVypocitat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnVypocitat.Location = new System.Drawing.Point(93, -1);
            this.btnVypocitat.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnVypocitat.Name = "btnVypocitat";
            this.btnVypocitat.Size = new System.Drawing.Size(61, 23);
            this.btnVypocitat.TabIndex = 20;
            this.btnVypocitat.Text = "Vypočítat";
            this.btnVypocitat.UseVisualStyleBackColor = true;
            this.btnVypocitat.Click += new System.EventHandler(this.btnVypocitat_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Délky: ";
            // 
            // cmbJednotkyDelky
            // 
            this.cmbJednotkyDelky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyDelky.FormattingEnabled = true;
            this.cmbJednotkyDelky.Location = new System.Drawing.Point(188, 0);
            this.cmbJednotkyDelky.Name = "cmbJednotkyDelky";
            this.cmbJednotkyDelky.Size = new System.Drawing.Size(46, 21);
            this.cmbJednotkyDelky.TabIndex = 22;
            this.cmbJednotkyDelky.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyDelky_SelectedIndexChanged);
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(418, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(22, 22);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 61;
            this.pictureBox1.TabStop = false;
            this.ttHelp.SetToolTip(this.pictureBox1, "Knihovna znalostí");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // cmbJednotkyPlocha
            // 
            this.cmbJednotkyPlocha.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyPlocha.FormattingEnabled = true;
            this.cmbJednotkyPlocha.Location = new System.Drawing.Point(354, 66);
            this.cmbJednotkyPlocha.Name = "cmbJednotkyPlocha";
            this.cmbJednotkyPlocha.Size = new System.Drawing.Size(60, 21);
            this.cmbJednotkyPlocha.TabIndex = 37;
            this.cmbJednotkyPlocha.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyPlocha_SelectedIndexChanged);
            // 
            // cmbJednotkyObjem
            // 
            this.cmbJednotkyObjem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyObjem.FormattingEnabled = true;
            this.cmbJednotkyObjem.Location = new System.Drawing.Point(354, 22);
            this.cmbJednotkyObjem.Name = "cmbJednotkyObjem";
            this.cmbJednotkyObjem.Size = new System.Drawing.Size(60, 21);
            this.cmbJednotkyObjem.TabIndex = 33;
            this.cmbJednotkyObjem.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyObjem_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(237, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Povrch:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(241, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Objem:";
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(343, 88);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(78, 51);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 39;
            this.pbLogo.TabStop = false;
            this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // pbHelpIcon
            // 
            this.pbHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpIcon.Image")));
            this.pbHelpIcon.Location = new System.Drawing.Point(420, 49);
            this.pbHelpIcon.Name = "pbHelpIcon";
            this.pbHelpIcon.Size = new System.Drawing.Size(20, 20);
            this.pbHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHelpIcon.TabIndex = 55;
            this.pbHelpIcon.TabStop = false;
            this.ttHelp.SetToolTip(this.pbHelpIcon, resources.GetString("pbHelpIcon.ToolTip"));
            // 
            // cmbJednotkyHmotnost
            // 
            this.cmbJednotkyHmotnost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyHmotnost.FormattingEnabled = true;
            this.cmbJednotkyHmotnost.Location = new System.Drawing.Point(354, 44);
            this.cmbJednotkyHmotnost.Name = "cmbJednotkyHmotnost";
            this.cmbJednotkyHmotnost.Size = new System.Drawing.Size(60, 21);
            this.cmbJednotkyHmotnost.TabIndex = 35;
            this.cmbJednotkyHmotnost.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyHmotnost_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Hmotnost:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(234, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 57;
            this.label6.Text = "Hustota:";
            // 
            // cmbJednotkyHustota
            // 
            this.cmbJednotkyHustota.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJednotkyHustota.FormattingEnabled = true;
            this.cmbJednotkyHustota.Location = new System.Drawing.Point(354, 0);
            this.cmbJednotkyHustota.Name = "cmbJednotkyHustota";
            this.cmbJednotkyHustota.Size = new System.Drawing.Size(60, 21);
            this.cmbJednotkyHustota.TabIndex = 31;
            this.cmbJednotkyHustota.SelectedIndexChanged += new System.EventHandler(this.cmbJednotkyHustota_SelectedIndexChanged);
            // 
            // llWeb
            // 
            this.llWeb.Location = new System.Drawing.Point(229, 93);
            this.llWeb.Name = "llWeb";
            this.llWeb.Size = new System.Drawing.Size(112, 20);
            this.llWeb.TabIndex = 69;
            this.llWeb.TabStop = true;
            this.llWeb.Text = "http://www.unitcalc.example";
            this.llWeb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWeb_LinkClicked);
            // 
            // llInfo
            // 
            this.llInfo.Location = new System.Drawing.Point(232, 119);
            this.llInfo.Name = "llInfo";
            this.llInfo.Size = new System.Drawing.Size(109, 20);
            this.llInfo.TabIndex = 68;
            this.llInfo.TabStop = true;
            this.llInfo.Text = "info@unitcalc.example";
            this.llInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.llInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfo_LinkClicked);
            // 
            // ucKulovaVysec
            // 
            this.ucKulovaVysec.Location = new System.Drawing.Point(6, 26);
            this.ucKulovaVysec.Name = "ucKulovaVysec";
            this.ucKulovaVysec.Size = new System.Drawing.Size(220, 110);
            this.ucKulovaVysec.TabIndex = 10;
            this.ucKulovaVysec.Visible = false;
            // 
            // ucKulovaVrstva
            // 
            this.ucKulovaVrstva.Location = new System.Drawing.Point(6, 26);
            this.ucKulovaVrstva.Name = "ucKulovaVrstva";
            this.ucKulovaVrstva.Size = new System.Drawing.Size(220, 110);
            this.ucKulovaVrstva.TabIndex = 10;
            this.ucKulovaVrstva.Visible = false;
            // 
            // ucKulovaUsec
            // 
            this.ucKulovaUsec.Location = new System.Drawing.Point(6, 26);
            this.ucKulovaUsec.Name = "ucKulovaUsec";
            this.ucKulovaUsec.Size = new System.Drawing.Size(220, 110);
            this.ucKulovaUsec.TabIndex = 10;
            this.ucKulovaUsec.Visible = false;
            // 
            // ucJehlan
            // 
            this.ucJehlan.Location = new System.Drawing.Point(6, 26);
            this.ucJehlan.Name = "ucJehlan";
            this.ucJehlan.Size = new System.Drawing.Size(220, 110);
            this.ucJehlan.TabIndex = 10;
            this.ucJehlan.Visible = false;
            // 
            // ucCtyrbokyJehlan
            // 
            this.ucCtyrbokyJehlan.Location = new System.Drawing.Point(6, 26);
            this.ucCtyrbokyJehlan.Name = "ucCtyrbokyJehlan";
            this.ucCtyrbokyJehlan.Size = new System.Drawing.Size(220, 110);
            this.ucCtyrbokyJehlan.TabIndex = 10;
            this.ucCtyrbokyJehlan.Visible = false;
            // 
            // ucTrojbokyHranol
            // 
            this.ucTrojbokyHranol.Location = new System.Drawing.Point(6, 26);
            this.ucTrojbokyHranol.Name = "ucTrojbokyHranol";
            this.ucTrojbokyHranol.Size = new System.Drawing.Size(220, 110);
            this.ucTrojbokyHranol.TabIndex = 10;
            this.ucTrojbokyHranol.Visible = false;
            // 
            // ucRotacniKuzel
            // 
            this.ucRotacniKuzel.Location = new System.Drawing.Point(6, 26);
            this.ucRotacniKuzel.Name = "ucRotacniKuzel";
            this.ucRotacniKuzel.Size = new System.Drawing.Size(220, 110);
            this.ucRotacniKuzel.TabIndex = 10;
            this.ucRotacniKuzel.Visible = false;
            // 
            // ucKolmyHranol
            // 
            this.ucKolmyHranol.Location = new System.Drawing.Point(6, 26);
            this.ucKolmyHranol.Name = "ucKolmyHranol";
            this.ucKolmyHranol.Size = new System.Drawing.Size(220, 110);
            this.ucKolmyHranol.TabIndex = 10;
            this.ucKolmyHranol.Visible = false;
            // 
            // ucKoule
            // 
            this.ucKoule.Location = new System.Drawing.Point(6, 26);
            this.ucKoule.Name = "ucKoule";
            this.ucKoule.Size = new System.Drawing.Size(220, 110);
            this.ucKoule.TabIndex = 10;
            this.ucKoule.Visible = false;
            // 
            // ucKvadr
            // 
            this.ucKvadr.Location = new System.Drawing.Point(6, 26);
            this.ucKvadr.Name = "ucKvadr";
            this.ucKvadr.Size = new System.Drawing.Size(220, 110);
            this.ucKvadr.TabIndex = 10;
            this.ucKvadr.Visible = false;
            // 
            // ucKrychle
            // 
            this.ucKrychle.Location = new System.Drawing.Point(6, 26);
            this.ucKrychle.Name = "ucKrychle";
            this.ucKrychle.Size = new System.Drawing.Size(220, 110);
            this.ucKrychle.TabIndex = 10;
            this.ucKrychle.Visible = false;
            // 
            // txbHustota
            // 
            this.txbHustota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbHustota.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbHustota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbHustota.ForeColor = System.Drawing.Color.OrangeRed;
            this.txbHustota.Location = new System.Drawing.Point(279, 0);
            this.txbHustota.Name = "txbHustota";
            this.txbHustota.Size = new System.Drawing.Size(74, 20);
            this.txbHustota.TabIndex = 30;
            this.txbHustota.Text = "7850";
            this.txbHustota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbHustota_KeyDown);
            this.txbHustota.Leave += new System.EventHandler(this.txbHustota_Leave);
            // 
            // hlavniContextoveMenu
            // 
            this.hlavniContextoveMenu.Aplikace = null;
            this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
            this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Size = new System.Drawing.Size(285, 48);
            this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
            this.hlavniContextoveMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.hlavniContextoveMenu1_Closed);
            // 
            // txbHmotnost
            // 
            this.txbHmotnost.BackColor = System.Drawing.SystemColors.Control;
            this.txbHmotnost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbHmotnost.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbHmotnost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbHmotnost.Location = new System.Drawing.Point(279, 44);
            this.txbHmotnost.Name = "txbHmotnost";
            this.txbHmotnost.ReadOnly = true;
            this.txbHmotnost.Size = new System.Drawing.Size(74, 20);
            this.txbHmotnost.TabIndex = 34;
            this.txbHmotnost.TabStop = false;
            // 
            // txbObjem
            // 
            this.txbObjem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbObjem.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbObjem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbObjem.Location = new System.Drawing.Point(279, 22);
            this.txbObjem.Name = "txbObjem";
            this.txbObjem.ReadOnly = true;
            this.txbObjem.Size = new System.Drawing.Size(74, 20);
            this.txbObjem.TabIndex = 32;
            this.txbObjem.TabStop = false;
            // 
            // txbPlocha
            // 
            this.txbPlocha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbPlocha.ContextMenuStrip = this.hlavniContextoveMenu;
            this.txbPlocha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txbPlocha.Location = new System.Drawing.Point(279, 66);
            this.txbPlocha.Name = "txbPlocha";
            this.txbPlocha.ReadOnly = true;
            this.txbPlocha.Size = new System.Drawing.Size(74, 20);
            this.txbPlocha.TabIndex = 36;
            this.txbPlocha.TabStop = false;
            // 
            // ucValec
            // 
            this.ucValec.Location = new System.Drawing.Point(6, 26);
            this.ucValec.Name = "ucValec";
            this.ucValec.Size = new System.Drawing.Size(220, 110);
            this.ucValec.TabIndex = 10;
            this.ucValec.Visible = false;
            // 
            // uiTelesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.llWeb);
            this.Controls.Add(this.llInfo);
            this.Controls.Add(this.ucKulovaVysec);
            this.Controls.Add(this.ucKulovaVrstva);
            this.Controls.Add(this.ucKulovaUsec);
            this.Controls.Add(this.ucJehlan);
            this.Controls.Add(this.ucCtyrbokyJehlan);
            this.Controls.Add(this.ucTrojbokyHranol);
            this.Controls.Add(this.ucRotacniKuzel);
            this.Controls.Add(this.ucKolmyHranol);
            this.Controls.Add(this.ucKoule);
            this.Controls.Add(this.ucKvadr);
            this.Controls.Add(this.ucKrychle);
            this.Controls.Add(this.cmbJednotkyDelky);
            this.Controls.Add(this.btnVypocitat);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmbJednotkyHustota);
            this.Controls.Add(this.txbHustota);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txbHmotnost);
            this.Controls.Add(this.txbObjem);
            this.Controls.Add(this.txbPlocha);
            this.Controls.Add(this.pbHelpIcon);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbJednotkyHmotnost);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbJednotkyObjem);
            this.Controls.Add(this.cmbJednotkyPlocha);
            this.Controls.Add(this.ucValec);
            this.Controls.Add(this.cmbTelesa);
            this.Name = "uiTelesa";
            this.Size = new System.Drawing.Size(442, 139);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbTelesa;
        private System.Windows.Forms.Button btnVypocitat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbJednotkyDelky;
        private telesaKontrolky.ucValec ucValec;
        private System.Windows.Forms.TextBox txbPlocha;
        private System.Windows.Forms.TextBox txbObjem;
        private System.Windows.Forms.ToolTip ttInfo;
        private System.Windows.Forms.ComboBox cmbJednotkyPlocha;
        private System.Windows.Forms.ComboBox cmbJednotkyObjem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pbLogo;
        private HlavniContextoveMenu hlavniContextoveMenu;
        private System.Windows.Forms.ToolTip ttHelp;
        private System.Windows.Forms.ComboBox cmbJednotkyHmotnost;
        private System.Windows.Forms.TextBox txbHmotnost;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pbHelpIcon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txbHustota;
        private System.Windows.Forms.ComboBox cmbJednotkyHustota;
        private System.Windows.Forms.PictureBox pictureBox1;
        private telesaKontrolky.ucKrychle ucKrychle;
        private telesaKontrolky.ucKvadr ucKvadr;
        private telesaKontrolky.ucKoule ucKoule;
        private telesaKontrolky.ucKolmyHranol ucKolmyHranol;
        private telesaKontrolky.ucRotacniKuzel ucRotacniKuzel;
        private telesaKontrolky.ucTrojbokyHranol ucTrojbokyHranol;
        private telesaKontrolky.ucCtyrbokyJehlan ucCtyrbokyJehlan;
        private telesaKontrolky.ucJehlan ucJehlan;
        private telesaKontrolky.ucKulovaUsec ucKulovaUsec;
        private telesaKontrolky.ucKulovaVrstva ucKulovaVrstva;
        private telesaKontrolky.ucKulovaVysec ucKulovaVysec;
        private System.Windows.Forms.LinkLabel llWeb;
        private System.Windows.Forms.LinkLabel llInfo;
    }
}

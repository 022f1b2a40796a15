namespace melnoTix
{
    partial class uiSIjednotky
    {
        /// <summary>
        /// Kontejner komponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolnění používaných prostředků.
        /// </summary>
        /// <param name="disposing">True, pokud se mají uvolnit spravované prostředky.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiSIjednotky));
            this.cmbVelicina = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbSI = new System.Windows.Forms.RadioButton();
            this.lblZnacka = new System.Windows.Forms.Label();
            this.lblJednotky = new System.Windows.Forms.Label();
            this.lblSIjednotky = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVzorec = new System.Windows.Forms.TextBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtVysledek = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.pbHelpIconPrehled = new System.Windows.Forms.PictureBox();
            this.pbHelpDolni = new System.Windows.Forms.PictureBox();
            this.ttHelp = new System.Windows.Forms.ToolTip(this.components);
            this.pbVypocetVzorce = new System.Windows.Forms.PictureBox();
            this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
            this.tkSiRozdel = new FixedTabControl();
            this.tpSIzaklad = new System.Windows.Forms.TabPage();
            this.llWeb = new System.Windows.Forms.LinkLabel();
            this.llInfo = new System.Windows.Forms.LinkLabel();
            this.llVypocet = new System.Windows.Forms.LinkLabel();
            this.lblZaklSIjednAnoNe = new System.Windows.Forms.Label();
            this.lblPopisJednotky = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tpSIvzorec = new System.Windows.Forms.TabPage();
            this.txtVyslVelicina = new System.Windows.Forms.TextBox();
            this.llWwwVypocet = new System.Windows.Forms.LinkLabel();
            this.llInfoVypocet = new System.Windows.Forms.LinkLabel();
            this.pbLogoVypocet = new System.Windows.Forms.PictureBox();
            this.lblVyslVelicina = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpIconPrehled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpDolni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVypocetVzorce)).BeginInit();
            this.tkSiRozdel.SuspendLayout();
            this.tpSIzaklad.SuspendLayout();
            this.tpSIvzorec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoVypocet)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbVelicina
            // 
            this.cmbVelicina.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVelicina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cmbVelicina.FormattingEnabled = true;
            this.cmbVelicina.Items.AddRange(new object[] {
            "Výkon"});
            this.cmbVelicina.Location = new System.Drawing.Point(113, 23);
            this.cmbVelicina.Name = "cmbVelicina";
            this.cmbVelicina.Size = new System.Drawing.Size(155, 21);
            this.cmbVelicina.Sorted = true;
            this.cmbVelicina.TabIndex = 3;
            this.cmbVelicina.SelectedIndexChanged += new System.EventHandler(this.cmbVelicina_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(0, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 23);
            this.label1.TabIndex = 26;
            this.label1.Text = "Symbol:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(0, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 23);
            this.label2.TabIndex = 27;
            this.label2.Text = "Jednotka:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(0, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 23);
            this.label3.TabIndex = 28;
            this.label3.Text = "SI jednotky:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbAll.Location = new System.Drawing.Point(113, 3);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(42, 17);
            this.rbAll.TabIndex = 1;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "Vše";
            this.rbAll.UseVisualStyleBackColor = true;
            this.rbAll.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // rbSI
            // 
            this.rbSI.AutoSize = true;
            this.rbSI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbSI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rbSI.Location = new System.Drawing.Point(161, 3);
            this.rbSI.Name = "rbSI";
            this.rbSI.Size = new System.Drawing.Size(67, 17);
            this.rbSI.TabIndex = 2;
            this.rbSI.Text = "Pouze SI";
            this.rbSI.UseVisualStyleBackColor = true;
            this.rbSI.CheckedChanged += new System.EventHandler(this.rbAll_CheckedChanged);
            // 
            // lblZnacka
            // 
            this.lblZnacka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZnacka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblZnacka.Location = new System.Drawing.Point(113, 43);
            this.lblZnacka.Name = "lblZnacka";
            this.lblZnacka.Size = new System.Drawing.Size(33, 23);
            this.lblZnacka.TabIndex = 33;
            this.lblZnacka.Text = "P";
            this.lblZnacka.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblJednotky
            // 
            this.lblJednotky.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblJednotky.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblJednotky.Location = new System.Drawing.Point(113, 64);
            this.lblJednotky.Name = "lblJednotky";
            this.lblJednotky.Size = new System.Drawing.Size(59, 23);
            this.lblJednotky.TabIndex = 34;
            this.lblJednotky.Text = "W";
            this.lblJednotky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSIjednotky
            // 
            this.lblSIjednotky.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSIjednotky.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSIjednotky.Location = new System.Drawing.Point(113, 85);
            this.lblSIjednotky.Name = "lblSIjednotky";
            this.lblSIjednotky.Size = new System.Drawing.Size(181, 23);
            this.lblSIjednotky.TabIndex = 35;
            this.lblSIjednotky.Text = "kg * m^2 / s^3";
            this.lblSIjednotky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.Location = new System.Drawing.Point(0, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 23);
            this.label5.TabIndex = 36;
            this.label5.Text = "Zapište vzorec:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVzorec
            // 
            this.txtVzorec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVzorec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVzorec.Location = new System.Drawing.Point(91, 41);
            this.txtVzorec.Name = "txtVzorec";
            this.txtVzorec.Size = new System.Drawing.Size(301, 20);
            this.txtVzorec.TabIndex = 37;
            this.txtVzorec.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVzorec_KeyDown);
            // 
            // pbLogo
            // 
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(319, 68);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(92, 60);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 40;
            this.pbLogo.TabStop = false;
            this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(0, 64);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 23);
            this.label7.TabIndex = 42;
            this.label7.Text = "Výsledek v SI:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVysledek
            // 
            this.txtVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVysledek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVysledek.Location = new System.Drawing.Point(91, 65);
            this.txtVysledek.Name = "txtVysledek";
            this.txtVysledek.ReadOnly = true;
            this.txtVysledek.Size = new System.Drawing.Size(223, 20);
            this.txtVysledek.TabIndex = 43;
            this.txtVysledek.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(0, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 37);
            this.label8.TabIndex = 44;
            this.label8.Text = "Povolené  symboly:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbHelpIconPrehled
            // 
            this.pbHelpIconPrehled.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpIconPrehled.Image")));
            this.pbHelpIconPrehled.Location = new System.Drawing.Point(274, 23);
            this.pbHelpIconPrehled.Name = "pbHelpIconPrehled";
            this.pbHelpIconPrehled.Size = new System.Drawing.Size(20, 20);
            this.pbHelpIconPrehled.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHelpIconPrehled.TabIndex = 55;
            this.pbHelpIconPrehled.TabStop = false;
            // 
            // pbHelpDolni
            // 
            this.pbHelpDolni.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpDolni.Image")));
            this.pbHelpDolni.Location = new System.Drawing.Point(366, 1);
            this.pbHelpDolni.Name = "pbHelpDolni";
            this.pbHelpDolni.Size = new System.Drawing.Size(20, 20);
            this.pbHelpDolni.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHelpDolni.TabIndex = 56;
            this.pbHelpDolni.TabStop = false;
            this.ttHelp.SetToolTip(this.pbHelpDolni, resources.GetString("pbHelpDolni.ToolTip"));
            // 
            // ttHelp
            // 
            this.ttHelp.AutoPopDelay = 30000;
            this.ttHelp.InitialDelay = 300;
            this.ttHelp.ReshowDelay = 100;
            this.ttHelp.StripAmpersands = true;
            // 
            // pbVypocetVzorce
            // 
            this.pbVypocetVzorce.Image = ((System.Drawing.Image)(resources.GetObject("pbVypocetVzorce.Image")));
            this.pbVypocetVzorce.Location = new System.Drawing.Point(394, 41);
            this.pbVypocetVzorce.Name = "pbVypocetVzorce";
            this.pbVypocetVzorce.Size = new System.Drawing.Size(20, 20);
            this.pbVypocetVzorce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVypocetVzorce.TabIndex = 62;
            this.pbVypocetVzorce.TabStop = false;
            this.ttHelp.SetToolTip(this.pbVypocetVzorce, "Vyřešit vzorec");
            this.pbVypocetVzorce.Click += new System.EventHandler(this.pbVypocetVzorce_Click);
            // 
            // ttInfo
            // 
            this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
            this.ttInfo.OwnerDraw = true;
            this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
            // 
            // tkSiRozdel
            // 
            this.tkSiRozdel.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tkSiRozdel.Controls.Add(this.tpSIzaklad);
            this.tkSiRozdel.Controls.Add(this.tpSIvzorec);
            this.tkSiRozdel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tkSiRozdel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tkSiRozdel.Location = new System.Drawing.Point(0, 0);
            this.tkSiRozdel.Multiline = true;
            this.tkSiRozdel.Name = "tkSiRozdel";
            this.tkSiRozdel.SelectedIndex = 0;
            this.tkSiRozdel.Size = new System.Drawing.Size(442, 139);
            this.tkSiRozdel.TabIndex = 57;
            this.tkSiRozdel.TabStop = false;
            // 
            // tpSIzaklad
            // 
            this.tpSIzaklad.Controls.Add(this.llWeb);
            this.tpSIzaklad.Controls.Add(this.llInfo);
            this.tpSIzaklad.Controls.Add(this.llVypocet);
            this.tpSIzaklad.Controls.Add(this.lblZaklSIjednAnoNe);
            this.tpSIzaklad.Controls.Add(this.lblPopisJednotky);
            this.tpSIzaklad.Controls.Add(this.pbLogo);
            this.tpSIzaklad.Controls.Add(this.cmbVelicina);
            this.tpSIzaklad.Controls.Add(this.label4);
            this.tpSIzaklad.Controls.Add(this.rbAll);
            this.tpSIzaklad.Controls.Add(this.pbHelpIconPrehled);
            this.tpSIzaklad.Controls.Add(this.label1);
            this.tpSIzaklad.Controls.Add(this.label2);
            this.tpSIzaklad.Controls.Add(this.label3);
            this.tpSIzaklad.Controls.Add(this.rbSI);
            this.tpSIzaklad.Controls.Add(this.lblZnacka);
            this.tpSIzaklad.Controls.Add(this.lblJednotky);
            this.tpSIzaklad.Controls.Add(this.lblSIjednotky);
            this.tpSIzaklad.Controls.Add(this.label11);
            this.tpSIzaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpSIzaklad.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpSIzaklad.Location = new System.Drawing.Point(23, 4);
            this.tpSIzaklad.Name = "tpSIzaklad";
            this.tpSIzaklad.Padding = new System.Windows.Forms.Padding(3);
            this.tpSIzaklad.Size = new System.Drawing.Size(415, 131);
            this.tpSIzaklad.TabIndex = 0;
            this.tpSIzaklad.Text = "Přehled";
            this.tpSIzaklad.UseVisualStyleBackColor = true;
            // 
            // llWeb
            // 
            this.llWeb.AutoSize = true;
            this.llWeb.Location = new System.Drawing.Point(78, 113);
            this.llWeb.Name = "llWeb";
            this.llWeb.Size = new System.Drawing.Size(107, 13);
            this.llWeb.TabIndex = 5;
            this.llWeb.TabStop = true;
            this.llWeb.Text = "http://www.jednotky.example";
            this.llWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWeb_LinkClicked);
            // 
            // llInfo
            // 
            this.llInfo.AutoSize = true;
            this.llInfo.Location = new System.Drawing.Point(220, 113);
            this.llInfo.Name = "llInfo";
            this.llInfo.Size = new System.Drawing.Size(77, 13);
            this.llInfo.TabIndex = 6;
            this.llInfo.TabStop = true;
            this.llInfo.Text = "info@jednotky.example";
            this.llInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfo_LinkClicked);
            // 
            // llVypocet
            // 
            this.llVypocet.AutoSize = true;
            this.llVypocet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.llVypocet.Location = new System.Drawing.Point(362, 48);
            this.llVypocet.Name = "llVypocet";
            this.llVypocet.Size = new System.Drawing.Size(50, 13);
            this.llVypocet.TabIndex = 4;
            this.llVypocet.TabStop = true;
            this.llVypocet.Text = "'Výpočet'";
            this.llVypocet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llVypocet_LinkClicked);
            // 
            // lblZaklSIjednAnoNe
            // 
            this.lblZaklSIjednAnoNe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblZaklSIjednAnoNe.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblZaklSIjednAnoNe.Location = new System.Drawing.Point(300, 22);
            this.lblZaklSIjednAnoNe.Name = "lblZaklSIjednAnoNe";
            this.lblZaklSIjednAnoNe.Size = new System.Drawing.Size(112, 23);
            this.lblZaklSIjednAnoNe.TabIndex = 59;
            this.lblZaklSIjednAnoNe.Text = "lblZaklSIjednAnoNe";
            this.lblZaklSIjednAnoNe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPopisJednotky
            // 
            this.lblPopisJednotky.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPopisJednotky.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblPopisJednotky.Location = new System.Drawing.Point(156, 64);
            this.lblPopisJednotky.Name = "lblPopisJednotky";
            this.lblPopisJednotky.Size = new System.Drawing.Size(155, 23);
            this.lblPopisJednotky.TabIndex = 58;
            this.lblPopisJednotky.Text = "lblPopisJednotky";
            this.lblPopisJednotky.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.OrangeRed;
            this.label4.Location = new System.Drawing.Point(156, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(215, 23);
            this.label4.TabIndex = 57;
            this.label4.Text = "Info: Symbol lze využít ve vzorci na straně";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label11.Location = new System.Drawing.Point(0, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 23);
            this.label11.TabIndex = 56;
            this.label11.Text = "Vyberte veličinu:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpSIvzorec
            // 
            this.tpSIvzorec.Controls.Add(this.pbVypocetVzorce);
            this.tpSIvzorec.Controls.Add(this.txtVyslVelicina);
            this.tpSIvzorec.Controls.Add(this.llWwwVypocet);
            this.tpSIvzorec.Controls.Add(this.llInfoVypocet);
            this.tpSIvzorec.Controls.Add(this.pbLogoVypocet);
            this.tpSIvzorec.Controls.Add(this.lblVyslVelicina);
            this.tpSIvzorec.Controls.Add(this.txtVzorec);
            this.tpSIvzorec.Controls.Add(this.pbHelpDolni);
            this.tpSIvzorec.Controls.Add(this.label8);
            this.tpSIvzorec.Controls.Add(this.txtVysledek);
            this.tpSIvzorec.Controls.Add(this.label7);
            this.tpSIvzorec.Controls.Add(this.label5);
            this.tpSIvzorec.Location = new System.Drawing.Point(23, 4);
            this.tpSIvzorec.Name = "tpSIvzorec";
            this.tpSIvzorec.Padding = new System.Windows.Forms.Padding(3);
            this.tpSIvzorec.Size = new System.Drawing.Size(415, 131);
            this.tpSIvzorec.TabIndex = 1;
            this.tpSIvzorec.Text = "Výpočet";
            this.tpSIvzorec.UseVisualStyleBackColor = true;
            // 
            // txtVyslVelicina
            // 
            this.txtVyslVelicina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVyslVelicina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtVyslVelicina.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtVyslVelicina.Location = new System.Drawing.Point(91, 90);
            this.txtVyslVelicina.Name = "txtVyslVelicina";
            this.txtVyslVelicina.ReadOnly = true;
            this.txtVyslVelicina.Size = new System.Drawing.Size(223, 20);
            this.txtVyslVelicina.TabIndex = 61;
            this.txtVyslVelicina.TabStop = false;
            // 
            // llWwwVypocet
            // 
            this.llWwwVypocet.AutoSize = true;
            this.llWwwVypocet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.llWwwVypocet.Location = new System.Drawing.Point(93, 115);
            this.llWwwVypocet.Name = "llWwwVypocet";
            this.llWwwVypocet.Size = new System.Drawing.Size(107, 13);
            this.llWwwVypocet.TabIndex = 58;
            this.llWwwVypocet.TabStop = true;
            this.llWwwVypocet.Text = "http://www.jednotky.example";
            this.llWwwVypocet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWeb_LinkClicked);
            // 
            // llInfoVypocet
            // 
            this.llInfoVypocet.AutoSize = true;
            this.llInfoVypocet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.llInfoVypocet.Location = new System.Drawing.Point(235, 115);
            this.llInfoVypocet.Name = "llInfoVypocet";
            this.llInfoVypocet.Size = new System.Drawing.Size(77, 13);
            this.llInfoVypocet.TabIndex = 59;
            this.llInfoVypocet.TabStop = true;
            this.llInfoVypocet.Text = "info@jednotky.example";
            this.llInfoVypocet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llInfo_LinkClicked);
            // 
            // pbLogoVypocet
            // 
            this.pbLogoVypocet.Image = ((System.Drawing.Image)(resources.GetObject("pbLogoVypocet.Image")));
            this.pbLogoVypocet.Location = new System.Drawing.Point(320, 70);
            this.pbLogoVypocet.Name = "pbLogoVypocet";
            this.pbLogoVypocet.Size = new System.Drawing.Size(92, 60);
            this.pbLogoVypocet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogoVypocet.TabIndex = 60;
            this.pbLogoVypocet.TabStop = false;
            this.pbLogoVypocet.Click += new System.EventHandler(this.pbLogo_Click);
            // 
            // lblVyslVelicina
            // 
            this.lblVyslVelicina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblVyslVelicina.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVyslVelicina.Location = new System.Drawing.Point(0, 88);
            this.lblVyslVelicina.Name = "lblVyslVelicina";
            this.lblVyslVelicina.Size = new System.Drawing.Size(92, 23);
            this.lblVyslVelicina.TabIndex = 57;
            this.lblVyslVelicina.Text = "Výsledná veličina:";
            this.lblVyslVelicina.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiSIjednotky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.tkSiRozdel);
            this.Name = "uiSIjednotky";
            this.Size = new System.Drawing.Size(442, 139);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpIconPrehled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpDolni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVypocetVzorce)).EndInit();
            this.tkSiRozdel.ResumeLayout(false);
            this.tpSIzaklad.ResumeLayout(false);
            this.tpSIzaklad.PerformLayout();
            this.tpSIvzorec.ResumeLayout(false);
            this.tpSIvzorec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoVypocet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbVelicina;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.RadioButton rbSI;
        private System.Windows.Forms.Label lblZnacka;
        private System.Windows.Forms.Label lblJednotky;
        private System.Windows.Forms.Label lblSIjednotky;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtVzorec;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtVysledek;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbHelpIconPrehled;
        private System.Windows.Forms.PictureBox pbHelpDolni;
        private System.Windows.Forms.ToolTip ttHelp;
        private System.Windows.Forms.ToolTip ttInfo;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabControl tkSiRozdel;
        private System.Windows.Forms.TabPage tpSIzaklad;
        private System.Windows.Forms.TabPage tpSIvzorec;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblPopisJednotky;
        private System.Windows.Forms.Label lblZaklSIjednAnoNe;
        private System.Windows.Forms.LinkLabel llVypocet;
        private System.Windows.Forms.LinkLabel llWeb;
        private System.Windows.Forms.LinkLabel llInfo;
        private System.Windows.Forms.LinkLabel llWwwVypocet;
        private System.Windows.Forms.LinkLabel llInfoVypocet;
        private System.Windows.Forms.PictureBox pbLogoVypocet;
        private System.Windows.Forms.Label lblVyslVelicina;
        private System.Windows.Forms.TextBox txtVyslVelicina;
        private System.Windows.Forms.PictureBox pbVypocetVzorce;
    }
}

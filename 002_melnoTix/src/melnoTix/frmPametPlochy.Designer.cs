namespace melnoTix
{
	partial class frmPametPlochy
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPametPlochy));
			this.panelPopisu = new System.Windows.Forms.Panel();
			this.panelVlastnosti = new System.Windows.Forms.Panel();
			this.lblVlastnosti = new System.Windows.Forms.Label();
			this.lblJednotky = new System.Windows.Forms.Label();
			this.lblVelicina = new System.Windows.Forms.Label();
			this.lblPocet = new System.Windows.Forms.Label();
			this.lblOperace = new System.Windows.Forms.Label();
			this.lblPrvek = new System.Windows.Forms.Label();
			this.panelZnacka = new System.Windows.Forms.Panel();
			this.lblPnastroje = new System.Windows.Forms.Label();
			this.panelRadek = new System.Windows.Forms.Panel();
			this.uiRadekPametiPlochy = new uiRadekPametiPlochy();
			this.label6 = new System.Windows.Forms.Label();
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.lblWwwviklan = new System.Windows.Forms.Label();
			this.panelCelkem = new System.Windows.Forms.Panel();
			this.panelCelkemVlastnosti = new System.Windows.Forms.Panel();
			this.pbHelpIcon = new System.Windows.Forms.PictureBox();
			this.panelCelkemJednotky = new System.Windows.Forms.Panel();
			this.cmbCelkemJednotky = new System.Windows.Forms.ComboBox();
			this.panelCelkemPlocha = new System.Windows.Forms.Panel();
			this.txtCelkemVelicina = new System.Windows.Forms.TextBox();
			this.hlavniContextoveMenu = new HlavniContextoveMenu();
			this.lblCelkemCelkem = new System.Windows.Forms.Label();
			this.panelCelkemNastroje = new System.Windows.Forms.Panel();
			this.tsNastroje = new System.Windows.Forms.ToolStrip();
			this.tsbInsert = new System.Windows.Forms.ToolStripButton();
			this.btnVymazPameti = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.ttInfo = new System.Windows.Forms.ToolTip(this.components);
			this.ttHelp1 = new System.Windows.Forms.ToolTip(this.components);
			this.sfdUlozeniPloch = new System.Windows.Forms.SaveFileDialog();
			this.ofdNacteniPloch = new System.Windows.Forms.OpenFileDialog();
			this.pnlOddelovaciCara = new System.Windows.Forms.Panel();
			this.sfdUlozeniObjemu = new System.Windows.Forms.SaveFileDialog();
			this.ofdNacteniObjemu = new System.Windows.Forms.OpenFileDialog();
			this.sfdUlozeniHmotnosti = new System.Windows.Forms.SaveFileDialog();
			this.ofdNacteniHmotnosti = new System.Windows.Forms.OpenFileDialog();
			this.panelPopisu.SuspendLayout();
			this.panelVlastnosti.SuspendLayout();
			this.panelRadek.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			this.panelCelkem.SuspendLayout();
			this.panelCelkemVlastnosti.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbHelpIcon)).BeginInit();
			this.panelCelkemJednotky.SuspendLayout();
			this.panelCelkemPlocha.SuspendLayout();
			this.panelCelkemNastroje.SuspendLayout();
			this.tsNastroje.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelPopisu
			// 
			this.panelPopisu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelPopisu.Controls.Add(this.panelVlastnosti);
			this.panelPopisu.Controls.Add(this.lblJednotky);
			this.panelPopisu.Controls.Add(this.lblVelicina);
			this.panelPopisu.Controls.Add(this.lblPocet);
			this.panelPopisu.Controls.Add(this.lblOperace);
			this.panelPopisu.Controls.Add(this.lblPrvek);
			this.panelPopisu.Controls.Add(this.panelZnacka);
			this.panelPopisu.Controls.Add(this.lblPnastroje);
			this.panelPopisu.Location = new System.Drawing.Point(6, 6);
			this.panelPopisu.MinimumSize = new System.Drawing.Size(865, 0);
			this.panelPopisu.Name = "panelPopisu";
			this.panelPopisu.Size = new System.Drawing.Size(865, 23);
			this.panelPopisu.TabIndex = 0;
			// 
			// panelVlastnosti
			// 
			this.panelVlastnosti.Controls.Add(this.lblVlastnosti);
			this.panelVlastnosti.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelVlastnosti.Location = new System.Drawing.Point(675, 0);
			this.panelVlastnosti.Name = "panelVlastnosti";
			this.panelVlastnosti.Size = new System.Drawing.Size(190, 23);
			this.panelVlastnosti.TabIndex = 7;
			// 
			// lblVlastnosti
			// 
			this.lblVlastnosti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lblVlastnosti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblVlastnosti.Location = new System.Drawing.Point(0, 0);
			this.lblVlastnosti.Name = "lblVlastnosti";
			this.lblVlastnosti.Size = new System.Drawing.Size(178, 23);
			this.lblVlastnosti.TabIndex = 7;
			this.lblVlastnosti.Text = "Vlastnosti";
			this.lblVlastnosti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblJednotky
			// 
			this.lblJednotky.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblJednotky.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblJednotky.Location = new System.Drawing.Point(600, 0);
			this.lblJednotky.Name = "lblJednotky";
			this.lblJednotky.Size = new System.Drawing.Size(75, 23);
			this.lblJednotky.TabIndex = 6;
			this.lblJednotky.Text = "Jednotky";
			this.lblJednotky.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblVelicina
			// 
			this.lblVelicina.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblVelicina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblVelicina.Location = new System.Drawing.Point(499, 0);
			this.lblVelicina.Name = "lblVelicina";
			this.lblVelicina.Size = new System.Drawing.Size(101, 23);
			this.lblVelicina.TabIndex = 5;
			this.lblVelicina.Text = "Obsah plochy";
			this.lblVelicina.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPocet
			// 
			this.lblPocet.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblPocet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPocet.Location = new System.Drawing.Point(430, 0);
			this.lblPocet.Name = "lblPocet";
			this.lblPocet.Size = new System.Drawing.Size(69, 23);
			this.lblPocet.TabIndex = 4;
			this.lblPocet.Text = "Počet";
			this.lblPocet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOperace
			// 
			this.lblOperace.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblOperace.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOperace.Location = new System.Drawing.Point(326, 0);
			this.lblOperace.Name = "lblOperace";
			this.lblOperace.Size = new System.Drawing.Size(104, 23);
			this.lblOperace.TabIndex = 3;
			this.lblOperace.Text = "Operace";
			this.lblOperace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblPrvek
			// 
			this.lblPrvek.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblPrvek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPrvek.Location = new System.Drawing.Point(175, 0);
			this.lblPrvek.Name = "lblPrvek";
			this.lblPrvek.Size = new System.Drawing.Size(151, 23);
			this.lblPrvek.TabIndex = 2;
			this.lblPrvek.Text = "Prvek";
			this.lblPrvek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelZnacka
			// 
			this.panelZnacka.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelZnacka.Location = new System.Drawing.Point(150, 0);
			this.panelZnacka.Name = "panelZnacka";
			this.panelZnacka.Size = new System.Drawing.Size(25, 23);
			this.panelZnacka.TabIndex = 1;
			// 
			// lblPnastroje
			// 
			this.lblPnastroje.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblPnastroje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblPnastroje.Location = new System.Drawing.Point(0, 0);
			this.lblPnastroje.Name = "lblPnastroje";
			this.lblPnastroje.Size = new System.Drawing.Size(150, 23);
			this.lblPnastroje.TabIndex = 0;
			this.lblPnastroje.Text = "Nástroje";
			this.lblPnastroje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelRadek
			// 
			this.panelRadek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelRadek.AutoScroll = true;
			this.panelRadek.Controls.Add(this.uiRadekPametiPlochy);
			this.panelRadek.Location = new System.Drawing.Point(6, 29);
			this.panelRadek.Name = "panelRadek";
			this.panelRadek.Size = new System.Drawing.Size(865, 23);
			this.panelRadek.TabIndex = 1;
			// 
			// uiRadekPametiPlochy
			// 
			this.uiRadekPametiPlochy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.uiRadekPametiPlochy.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.uiRadekPametiPlochy.Location = new System.Drawing.Point(0, 0);
			this.uiRadekPametiPlochy.Name = "uiRadekPametiPlochy";
			this.uiRadekPametiPlochy.Size = new System.Drawing.Size(865, 23);
			this.uiRadekPametiPlochy.TabIndex = 1;
			this.uiRadekPametiPlochy.OdpovedZmenena += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_OdpovedZmenena);
			this.uiRadekPametiPlochy.VymazRadku += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_VymazRadku);
			this.uiRadekPametiPlochy.PosuNahoru += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_PosuNahoru);
			this.uiRadekPametiPlochy.PosunDolu += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_PosunDolu);
			this.uiRadekPametiPlochy.ObnovaObjektu += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_ObnovaObjektu);
			this.uiRadekPametiPlochy.VyberPameti += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_VyberVeliciny);
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.ForeColor = System.Drawing.Color.Blue;
			this.label6.Location = new System.Drawing.Point(6, 95);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(121, 20);
			this.label6.TabIndex = 41;
			this.label6.Text = "info@vendor.example";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label6.Click += new System.EventHandler(this.label6_Click);
			// 
			// pbLogo
			// 
			this.pbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
			this.pbLogo.Location = new System.Drawing.Point(133, 61);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(101, 66);
			this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLogo.TabIndex = 40;
			this.pbLogo.TabStop = false;
			this.pbLogo.Click += new System.EventHandler(this.pbLogo_Click);
			// 
			// lblWwwviklan
			// 
			this.lblWwwviklan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblWwwviklan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblWwwviklan.ForeColor = System.Drawing.Color.Blue;
			this.lblWwwviklan.Location = new System.Drawing.Point(6, 68);
			this.lblWwwviklan.Name = "lblWwwviklan";
			this.lblWwwviklan.Size = new System.Drawing.Size(121, 20);
			this.lblWwwviklan.TabIndex = 39;
			this.lblWwwviklan.Text = "http://www.vendor.example";
			this.lblWwwviklan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWwwviklan.Click += new System.EventHandler(this.lblWwwviklan_Click);
			// 
			// panelCelkem
			// 
			this.panelCelkem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.panelCelkem.Controls.Add(this.panelCelkemVlastnosti);
			this.panelCelkem.Controls.Add(this.panelCelkemJednotky);
			this.panelCelkem.Controls.Add(this.panelCelkemPlocha);
			this.panelCelkem.Controls.Add(this.lblCelkemCelkem);
			this.panelCelkem.Controls.Add(this.panelCelkemNastroje);
			this.panelCelkem.Location = new System.Drawing.Point(6, 57);
			this.panelCelkem.Name = "panelCelkem";
			this.panelCelkem.Size = new System.Drawing.Size(865, 23);
			this.panelCelkem.TabIndex = 42;
			// 
			// panelCelkemVlastnosti
			// 
			this.panelCelkemVlastnosti.Controls.Add(this.pbHelpIcon);
			this.panelCelkemVlastnosti.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCelkemVlastnosti.Location = new System.Drawing.Point(676, 0);
			this.panelCelkemVlastnosti.Name = "panelCelkemVlastnosti";
			this.panelCelkemVlastnosti.Size = new System.Drawing.Size(189, 23);
			this.panelCelkemVlastnosti.TabIndex = 8;
			// 
			// pbHelpIcon
			// 
			this.pbHelpIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pbHelpIcon.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpIcon.Image")));
			this.pbHelpIcon.Location = new System.Drawing.Point(3, 1);
			this.pbHelpIcon.Name = "pbHelpIcon";
			this.pbHelpIcon.Size = new System.Drawing.Size(20, 20);
			this.pbHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbHelpIcon.TabIndex = 60;
			this.pbHelpIcon.TabStop = false;
			this.ttHelp1.SetToolTip(this.pbHelpIcon, resources.GetString("pbHelpIcon.ToolTip"));
			// 
			// panelCelkemJednotky
			// 
			this.panelCelkemJednotky.Controls.Add(this.cmbCelkemJednotky);
			this.panelCelkemJednotky.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelCelkemJednotky.Location = new System.Drawing.Point(600, 0);
			this.panelCelkemJednotky.Name = "panelCelkemJednotky";
			this.panelCelkemJednotky.Size = new System.Drawing.Size(76, 23);
			this.panelCelkemJednotky.TabIndex = 7;
			// 
			// cmbCelkemJednotky
			// 
			this.cmbCelkemJednotky.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbCelkemJednotky.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCelkemJednotky.FormattingEnabled = true;
			this.cmbCelkemJednotky.Items.AddRange(new object[] {
			"MINUS",
			"NEUVAZOVAT",
			"PLUS"});
			this.cmbCelkemJednotky.Location = new System.Drawing.Point(2, 1);
			this.cmbCelkemJednotky.Name = "cmbCelkemJednotky";
			this.cmbCelkemJednotky.Size = new System.Drawing.Size(74, 21);
			this.cmbCelkemJednotky.Sorted = true;
			this.cmbCelkemJednotky.TabIndex = 549;
			this.cmbCelkemJednotky.SelectedIndexChanged += new System.EventHandler(this.cmbCelkemJednotky_SelectedIndexChanged);
			// 
			// panelCelkemPlocha
			// 
			this.panelCelkemPlocha.Controls.Add(this.txtCelkemVelicina);
			this.panelCelkemPlocha.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelCelkemPlocha.Location = new System.Drawing.Point(430, 0);
			this.panelCelkemPlocha.Name = "panelCelkemPlocha";
			this.panelCelkemPlocha.Size = new System.Drawing.Size(170, 23);
			this.panelCelkemPlocha.TabIndex = 6;
			// 
			// txtCelkemVelicina
			// 
			this.txtCelkemVelicina.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtCelkemVelicina.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCelkemVelicina.ContextMenuStrip = this.hlavniContextoveMenu;
			this.txtCelkemVelicina.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.txtCelkemVelicina.Location = new System.Drawing.Point(1, 1);
			this.txtCelkemVelicina.Name = "txtCelkemVelicina";
			this.txtCelkemVelicina.ReadOnly = true;
			this.txtCelkemVelicina.Size = new System.Drawing.Size(169, 21);
			this.txtCelkemVelicina.TabIndex = 548;
			this.txtCelkemVelicina.TabStop = false;
			this.txtCelkemVelicina.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// hlavniContextoveMenu
			// 
			this.hlavniContextoveMenu.Aplikace = null;
			this.hlavniContextoveMenu.Name = "hlavniContextoveMenu";
			this.hlavniContextoveMenu.Plocha_AktualniObjektPameti = null;
			this.hlavniContextoveMenu.Size = new System.Drawing.Size(285, 48);
			this.hlavniContextoveMenu.Teleso_AktualniObjektPameti = null;
			// 
			// lblCelkemCelkem
			// 
			this.lblCelkemCelkem.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblCelkemCelkem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblCelkemCelkem.Location = new System.Drawing.Point(360, 0);
			this.lblCelkemCelkem.Name = "lblCelkemCelkem";
			this.lblCelkemCelkem.Size = new System.Drawing.Size(70, 23);
			this.lblCelkemCelkem.TabIndex = 5;
			this.lblCelkemCelkem.Text = "CELKEM:";
			this.lblCelkemCelkem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelCelkemNastroje
			// 
			this.panelCelkemNastroje.Controls.Add(this.tsNastroje);
			this.panelCelkemNastroje.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelCelkemNastroje.Location = new System.Drawing.Point(0, 0);
			this.panelCelkemNastroje.Name = "panelCelkemNastroje";
			this.panelCelkemNastroje.Size = new System.Drawing.Size(360, 23);
			this.panelCelkemNastroje.TabIndex = 0;
			// 
			// tsNastroje
			// 
			this.tsNastroje.AutoSize = false;
			this.tsNastroje.Dock = System.Windows.Forms.DockStyle.None;
			this.tsNastroje.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsNastroje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbInsert});
			this.tsNastroje.Location = new System.Drawing.Point(333, 0);
			this.tsNastroje.Name = "tsNastroje";
			this.tsNastroje.Size = new System.Drawing.Size(42, 23);
			this.tsNastroje.TabIndex = 1;
			// 
			// tsbInsert
			// 
			this.tsbInsert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbInsert.Image = global::melnoTix.Properties.Resources.MR;
			this.tsbInsert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbInsert.Name = "tsbInsert";
			this.tsbInsert.Size = new System.Drawing.Size(23, 20);
			this.tsbInsert.Text = "toolStripButton1";
			this.tsbInsert.ToolTipText = "Použít hodnotu plochy";
			this.tsbInsert.Click += new System.EventHandler(this.tsbInsert_Click);
			// 
			// btnVymazPameti
			// 
			this.btnVymazPameti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnVymazPameti.Image = ((System.Drawing.Image)(resources.GetObject("btnVymazPameti.Image")));
			this.btnVymazPameti.Location = new System.Drawing.Point(538, 101);
			this.btnVymazPameti.Name = "btnVymazPameti";
			this.btnVymazPameti.Size = new System.Drawing.Size(143, 23);
			this.btnVymazPameti.TabIndex = 552;
			this.btnVymazPameti.Text = "Vymazat celou paměť";
			this.btnVymazPameti.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ttHelp1.SetToolTip(this.btnVymazPameti, "Vymaže všechny objekty z aktuální paměti.");
			this.btnVymazPameti.UseVisualStyleBackColor = true;
			this.btnVymazPameti.Click += new System.EventHandler(this.btnVymazPameti_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.Location = new System.Drawing.Point(728, 101);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(143, 23);
			this.btnCancel.TabIndex = 553;
			this.btnCancel.Text = "Ukončit dialog";
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ttHelp1.SetToolTip(this.btnCancel, "Ukončí dialog.");
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(240, 101);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(143, 23);
			this.btnSave.TabIndex = 550;
			this.btnSave.Text = "Uložit do souboru";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ttHelp1.SetToolTip(this.btnSave, "Uloží aktuální paměť ploch do zvoleného souboru. ");
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnImport
			// 
			this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
			this.btnImport.Location = new System.Drawing.Point(389, 101);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(143, 23);
			this.btnImport.TabIndex = 551;
			this.btnImport.Text = "Import ze souboru";
			this.btnImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ttHelp1.SetToolTip(this.btnImport, "Načte a připojí k aktuální paměti ploch další objekty ze souboru se starší pamětí ploch.");
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// ttInfo
			// 
			this.ttInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ttInfo.ForeColor = System.Drawing.Color.OrangeRed;
			this.ttInfo.OwnerDraw = true;
			this.ttInfo.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ttInfo_Draw);
			// 
			// ttHelp1
			// 
			this.ttHelp1.AutoPopDelay = 30000;
			this.ttHelp1.InitialDelay = 300;
			this.ttHelp1.ReshowDelay = 100;
			this.ttHelp1.StripAmpersands = true;
			// 
			// sfdUlozeniPloch
			// 
			this.sfdUlozeniPloch.DefaultExt = "vjs";
			this.sfdUlozeniPloch.Filter = "Paměť ploch (*.vjs)|*.vjs";
			// 
			// ofdNacteniPloch
			// 
			this.ofdNacteniPloch.DefaultExt = "vjs";
			this.ofdNacteniPloch.Filter = "Paměť ploch (*.vjs)|*.vjs";
			// 
			// pnlOddelovaciCara
			// 
			this.pnlOddelovaciCara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pnlOddelovaciCara.BackColor = System.Drawing.Color.Black;
			this.pnlOddelovaciCara.Location = new System.Drawing.Point(157, 53);
			this.pnlOddelovaciCara.Name = "pnlOddelovaciCara";
			this.pnlOddelovaciCara.Size = new System.Drawing.Size(524, 2);
			this.pnlOddelovaciCara.TabIndex = 554;
			// 
			// sfdUlozeniObjemu
			// 
			this.sfdUlozeniObjemu.DefaultExt = "vjo";
			this.sfdUlozeniObjemu.Filter = "Paměť objemů (*.vjo)|*.vjo";
			// 
			// ofdNacteniObjemu
			// 
			this.ofdNacteniObjemu.DefaultExt = "vjo";
			this.ofdNacteniObjemu.Filter = "Paměť objemů (*.vjo)|*.vjo";
			// 
			// sfdUlozeniHmotnosti
			// 
			this.sfdUlozeniHmotnosti.DefaultExt = "vjh";
			this.sfdUlozeniHmotnosti.Filter = "Paměť hmotnosti (*.vjh)|*.vjh";
			// 
			// ofdNacteniHmotnosti
			// 
			this.ofdNacteniHmotnosti.DefaultExt = "vjh";
			this.ofdNacteniHmotnosti.Filter = "Paměť hmotností (*.vjh)|*.vjh";
			// 
			// frmPametPlochy
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(877, 137);
			this.Controls.Add(this.pnlOddelovaciCara);
			this.Controls.Add(this.pbLogo);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.lblWwwviklan);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnVymazPameti);
			this.Controls.Add(this.panelRadek);
			this.Controls.Add(this.panelCelkem);
			this.Controls.Add(this.panelPopisu);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(893, 175);
			this.Name = "frmPametPlochy";
			this.Text = "SYLAVIO - Paměť: Obsah plochy";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPametPlochy_FormClosing);
			this.Load += new System.EventHandler(this.frmPametPlochy_Load);
			this.panelPopisu.ResumeLayout(false);
			this.panelVlastnosti.ResumeLayout(false);
			this.panelRadek.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			this.panelCelkem.ResumeLayout(false);
			this.panelCelkemVlastnosti.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbHelpIcon)).EndInit();
			this.panelCelkemJednotky.ResumeLayout(false);
			this.panelCelkemPlocha.ResumeLayout(false);
			this.panelCelkemPlocha.PerformLayout();
			this.panelCelkemNastroje.ResumeLayout(false);
			this.tsNastroje.ResumeLayout(false);
			this.tsNastroje.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panelPopisu;
		private System.Windows.Forms.Panel panelVlastnosti;
		private System.Windows.Forms.Label lblVlastnosti;
		private System.Windows.Forms.Label lblJednotky;
		private System.Windows.Forms.Label lblVelicina;
		private System.Windows.Forms.Label lblPocet;
		private System.Windows.Forms.Label lblOperace;
		private System.Windows.Forms.Label lblPrvek;
		private System.Windows.Forms.Panel panelZnacka;
		private System.Windows.Forms.Label lblPnastroje;
		private System.Windows.Forms.Panel panelRadek;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.PictureBox pbLogo;
		private System.Windows.Forms.Label lblWwwviklan;
		private uiRadekPametiPlochy uiRadekPametiPlochy;
		private System.Windows.Forms.Panel panelCelkem;
		private System.Windows.Forms.Panel panelCelkemVlastnosti;
		private System.Windows.Forms.Panel panelCelkemJednotky;
		private System.Windows.Forms.Panel panelCelkemPlocha;
		private System.Windows.Forms.Label lblCelkemCelkem;
		private System.Windows.Forms.Panel panelCelkemNastroje;
		private System.Windows.Forms.TextBox txtCelkemVelicina;
		private System.Windows.Forms.ComboBox cmbCelkemJednotky;
		private System.Windows.Forms.Button btnVymazPameti;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.ToolTip ttInfo;
		private System.Windows.Forms.PictureBox pbHelpIcon;
		private System.Windows.Forms.ToolTip ttHelp1;
		private HlavniContextoveMenu hlavniContextoveMenu;
		private System.Windows.Forms.ToolStrip tsNastroje;
		private System.Windows.Forms.ToolStripButton tsbInsert;
		private System.Windows.Forms.SaveFileDialog sfdUlozeniPloch;
		private System.Windows.Forms.OpenFileDialog ofdNacteniPloch;
		private System.Windows.Forms.Panel pnlOddelovaciCara;
		private System.Windows.Forms.SaveFileDialog sfdUlozeniObjemu;
		private System.Windows.Forms.OpenFileDialog ofdNacteniObjemu;
		private System.Windows.Forms.SaveFileDialog sfdUlozeniHmotnosti;
		private System.Windows.Forms.OpenFileDialog ofdNacteniHmotnosti;
	}
}

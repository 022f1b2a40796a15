/*
 * The main window of the calculator, a tab control holding pages for units, SI units, physics,
 * shapes, solids, profiles and program information. The constructor builds its layout, gives
 * itself to the page controls, removes the calculation tabs when the executable has the wrong
 * name, and shows a notice once the date derived from the version is more than 13 months past. One
 * static pin state is toggled by the pin button on any page, and it switches TopMost and every pin
 * icon. Load restores the saved window state only when the stored version matches, and FormClosing
 * saves both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using telesa;
using obrazce;



namespace melnoTix
{
    public class frmAplikace : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ImageList imageList;

        private System.Windows.Forms.TabControl tbcVypocty;
        private System.Windows.Forms.TabPage tpJednotky;
        private System.Windows.Forms.TabPage tpObrazce;
        private melnoTix.ucJednotky ucJednotky;
        private melnoTix.ucObrazce ucObrazce;
        private System.Windows.Forms.ToolBar tbSpendlikObr;
        private System.Windows.Forms.ToolBarButton tbbSpendlikObr;
        private System.Windows.Forms.TabPage tpFyzika;
        private melnoTix.uiFyzika uiFyzika;
        private System.Windows.Forms.ToolBar tbSpendlikFyzika;
        private System.Windows.Forms.ToolBarButton tbbSpFyzika;
        private System.Windows.Forms.ToolBar tbSJedn;
        private System.Windows.Forms.ToolBarButton tbbSpendJedn;
        private System.Windows.Forms.TabPage tpTelesa;
        private System.Windows.Forms.ToolBar tbSpendlikTelesa;
        private System.Windows.Forms.ToolBarButton tbbSpendlikTelesa;
        private melnoTix.uiTelesa uiTelesa;
        private System.Windows.Forms.TabPage tpInformace;
        private melnoTix.uiInformace uiInformace1;
        private System.Windows.Forms.TabPage tpSI;
        private System.Windows.Forms.ToolBar tbSpendlikSI;
        private System.Windows.Forms.ToolBarButton tbSpSI;
        private melnoTix.uiSIjednotky uiSIjednotky1;
        private melnoTix.uiProfily uiProfily1;
        private TabPage tpProfily;
        private ToolBar tbSpendlikProfil;
        private ToolBarButton tbSpProfily;
        

        /// <summary>
        /// These lists are static, so every instance shares them. The properties hand out the lists
        /// themselves, so callers can add and remove items.
        /// </summary>
        private static ArrayList m_pametPloch = new ArrayList(); // slouží k obnovení předchozích nastavení v závislosti na vybraném prostředí
        private static ArrayList m_pametObjemu = new ArrayList();
        private static ArrayList m_pametHmotnosti = new ArrayList();
        public static ArrayList PametPloch { get { return m_pametPloch; } }
        public static ArrayList PametObjemu { get { return m_pametObjemu; } }
        public static ArrayList PametHmotnosti { get { return m_pametHmotnosti; } }
        /// <summary>
        /// Reset to false in the constructor and flipped only by tbMain_ButtonClick. Other classes
        /// read it through JePrispendleno.
        /// </summary>
        private static bool m_bPrispendleno;
        public string m_CestaExeSouboru;
        public static bool JePrispendleno { get { return m_bPrispendleno; } }

        public frmAplikace()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This is the process's current directory, not the executable's folder, so it depends
            // on where the program was started from. The trailing backslash lets file names be
            // appended directly.
            m_CestaExeSouboru = System.IO.Directory.GetCurrentDirectory() + "\\";
            jednotky j = new jednotky(m_CestaExeSouboru);
            obrazce.obrazce o = new obrazce.obrazce(m_CestaExeSouboru);
            telesa.telesa t = new telesa.telesa(m_CestaExeSouboru);
            // This must come after InitializeComponent, because the child controls are created
            // there.
            this.uiFyzika.NaplnDuleziteObjekty(this);
            this.ucJednotky.NaplnDuleziteObjekty(this);
            this.uiSIjednotky1.NaplnDuleziteObjekty(this);
            // Only the file name is compared, in lower case, so "MelnoTix.EXE" passes and
            // "melnoTix2.exe" fails.
            if (System.IO.Path.GetFileName(Application.ExecutablePath).ToLower() != "melnotix.exe")
            {
                MessageBox.Show(this, "Program není správně pojmenován. Jméno spouštěcího souboru musí být 'melnoTix.exe'.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The SI, profile and information tabs remain. The profile tab is removed later in
                // any case.
                tbcVypocty.TabPages.Remove(tpFyzika);
                tbcVypocty.TabPages.Remove(tpJednotky);
                tbcVypocty.TabPages.Remove(tpObrazce);
                tbcVypocty.TabPages.Remove(tpTelesa);
            }
            this.Text = "1.19.12.1" + this.Text;
            m_bPrispendleno = false;
            this.GotFocus += new EventHandler(this.frmAplikace_GotFocus);

            DateTime DatumVerse = Global.VratDatumExtrahovanyZcislaVerse("1.19.12.1");
            DateTime DatumPlatnosti = DatumVerse.AddMonths(13);
            if (DateTime.Now > DatumPlatnosti)
            {
                MessageBox.Show(this, "Vaše verse programu VIKLAN - Jednotky je již více než rok stará. Zkuste navštívit stránky " +
                    "www.program-ke-stazeni.example. Tam by měla být dostupná novější verse volně ke stažení.", "Dobrá rada", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.ucObrazce.Aplikace = this;
            this.uiTelesa.Aplikace = this;
            this.uiProfily1.Nastav(this);
            // This is removed after uiProfily1.Nastav has run, so the profile page is configured
            // but never shown.
            this.tbcVypocty.TabPages.Remove(tpProfily);

        }

        /// <summary>
        /// Handles the form's own GotFocus and passes focus to the next control in tab order after
        /// the form. When there is no next control, nothing changes.
        /// </summary>
        private void frmAplikace_GotFocus(object sender, System.EventArgs e)
        {
          // Najdi kontrolu, která následuje po kontrole | v editačních listech:
          Control ctrlNext = GetNextControl((Control)sender, true);
        
          // Nastav fokus na nalezenou kontrolu:
          if (ctrlNext != null) ctrlNext.Focus(); 
        }//FEnd

        private void frmAplikace_Load(object sender, System.EventArgs e)
        {
            string cVerse="";
            Nastaveni.NactiUdaj(ref cVerse, "cVerse");
            // An empty or different stored version, as on a first run or after an upgrade, skips
            // the restore. The window then keeps its designer layout.
            if ("1.19.12.1" == cVerse) 
            {
                Nastaveni.NactiStavOkna(this,true);
            }
        }//FEnd

        private void frmAplikace_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The version is saved next to the window state so that the next Load can tell whether
            // that state belongs to this version.
            Nastaveni.UlozStavOkna(this,true);
            Nastaveni.UlozUdaj("1.19.12.1", "cVerse");
        }//FEnd

        /// <summary>
        /// Every page's pin toolbar is wired to this handler, so pressing any one of them pins or
        /// unpins the whole form. All six buttons are updated to keep their icons in step. Image
        /// index 3 marks pinned and 2 marks unpinned.
        /// </summary>
        private void tbMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            m_bPrispendleno = !(m_bPrispendleno);
            if (m_bPrispendleno)
            {
                this.TopMost = true;
                tbbSpendlikObr.ImageIndex = 3;
                tbbSpFyzika.ImageIndex = 3;
                tbbSpendJedn.ImageIndex = 3;
                tbbSpendlikTelesa.ImageIndex = 3;
                this.tbSpSI.ImageIndex = 3;
                this.tbSpProfily.ImageIndex = 3;
            }
            else
            {
                this.TopMost = false;
                tbbSpendlikObr.ImageIndex = 2;
                tbbSpFyzika.ImageIndex = 2;
                tbbSpendJedn.ImageIndex = 2;
                tbbSpendlikTelesa.ImageIndex = 2;
                this.tbSpSI.ImageIndex = 2;
                this.tbSpProfily.ImageIndex = 2;
            }
        }//FEnd

        /// <summary>
        /// A stored item whose ObjektSPlochou is a shape opens the shapes tab. Otherwise, a
        /// PametTelesa holding a Teleso opens the solids tab. Anything else is ignored, and the tab
        /// is selected before the control restores the item.
        /// </summary>
        public void PlochaObnovitPrvekZDefinice(PametPlochy obnovovanaPamet) // v případě vložení jedné plochy
        {
            {
                if (obnovovanaPamet.ObjektSPlochou is obrazce.Obrazec)
                {
                    this.tbcVypocty.SelectedTab = tpObrazce;
                    this.ucObrazce.ObnovitObrazec(obnovovanaPamet);
                }
                else if (obnovovanaPamet is PametTelesa && ((PametTelesa)obnovovanaPamet).ObjektPameti is telesa.Teleso)
                {
                    this.tbcVypocty.SelectedTab = tpTelesa;
                    this.uiTelesa.ObnovitTeleso((PametTelesa)obnovovanaPamet);
                }
            }
        }

        /// <summary>
        /// Selects the solids tab and passes the item to uiTelesa only when it holds a Teleso;
        /// otherwise it does nothing.
        /// </summary>
        public void TelesoObnovitPrvekZDefinice(PametTelesa obnovovanaPamet)
        {
            {
                if (obnovovanaPamet.ObjektPameti is telesa.Teleso)
                {
                    this.tbcVypocty.SelectedTab = tpTelesa;
                    this.uiTelesa.ObnovitTeleso(obnovovanaPamet);
                }
            }
        }//FEnd

        #region Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAplikace));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tbcVypocty = new System.Windows.Forms.TabControl();
            this.tpJednotky = new System.Windows.Forms.TabPage();
            this.tbSJedn = new System.Windows.Forms.ToolBar();
            this.tbbSpendJedn = new System.Windows.Forms.ToolBarButton();
            this.tpSI = new System.Windows.Forms.TabPage();
            this.tbSpendlikSI = new System.Windows.Forms.ToolBar();
            this.tbSpSI = new System.Windows.Forms.ToolBarButton();
            this.tpFyzika = new System.Windows.Forms.TabPage();
            this.tbSpendlikFyzika = new System.Windows.Forms.ToolBar();
            this.tbbSpFyzika = new System.Windows.Forms.ToolBarButton();
            this.tpObrazce = new System.Windows.Forms.TabPage();
            this.tbSpendlikObr = new System.Windows.Forms.ToolBar();
            this.tbbSpendlikObr = new System.Windows.Forms.ToolBarButton();
            this.tpTelesa = new System.Windows.Forms.TabPage();
            this.tbSpendlikTelesa = new System.Windows.Forms.ToolBar();
            this.tbbSpendlikTelesa = new System.Windows.Forms.ToolBarButton();
            this.tpProfily = new System.Windows.Forms.TabPage();
            this.tbSpendlikProfil = new System.Windows.Forms.ToolBar();
            this.tbSpProfily = new System.Windows.Forms.ToolBarButton();
            this.tpInformace = new System.Windows.Forms.TabPage();
            this.ucJednotky = new melnoTix.ucJednotky();
            this.uiSIjednotky1 = new melnoTix.uiSIjednotky();
            this.uiFyzika = new melnoTix.uiFyzika();
            this.ucObrazce = new ucObrazce();
            this.uiTelesa = new melnoTix.uiTelesa();
            this.uiProfily1 = new melnoTix.uiProfily();
            this.uiInformace1 = new melnoTix.uiInformace();
            this.tbcVypocty.SuspendLayout();
            this.tpJednotky.SuspendLayout();
            this.tpSI.SuspendLayout();
            this.tpFyzika.SuspendLayout();
            this.tpObrazce.SuspendLayout();
            this.tpTelesa.SuspendLayout();
            this.tpProfily.SuspendLayout();
            this.tpInformace.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "spendlikNotOK.bmp");
            this.imageList.Images.SetKeyName(1, "spendlikOK.bmp");
            this.imageList.Images.SetKeyName(2, "spendlikZap.png");
            this.imageList.Images.SetKeyName(3, "138_PushPin_16x16_72.png");
            // 
            // tbcVypocty
            // 
            this.tbcVypocty.Controls.Add(this.tpJednotky);
            this.tbcVypocty.Controls.Add(this.tpSI);
            this.tbcVypocty.Controls.Add(this.tpFyzika);
            this.tbcVypocty.Controls.Add(this.tpObrazce);
            this.tbcVypocty.Controls.Add(this.tpTelesa);
            this.tbcVypocty.Controls.Add(this.tpProfily);
            this.tbcVypocty.Controls.Add(this.tpInformace);
            this.tbcVypocty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcVypocty.Location = new System.Drawing.Point(0, 0);
            this.tbcVypocty.Name = "tbcVypocty";
            this.tbcVypocty.SelectedIndex = 0;
            this.tbcVypocty.Size = new System.Drawing.Size(452, 166);
            this.tbcVypocty.TabIndex = 0;
            this.tbcVypocty.TabStop = false;
            // 
            // tpJednotky
            // 
            this.tpJednotky.Controls.Add(this.tbSJedn);
            this.tpJednotky.Controls.Add(this.ucJednotky);
            this.tpJednotky.Location = new System.Drawing.Point(4, 22);
            this.tpJednotky.Margin = new System.Windows.Forms.Padding(1);
            this.tpJednotky.Name = "tpJednotky";
            this.tpJednotky.Padding = new System.Windows.Forms.Padding(1);
            this.tpJednotky.Size = new System.Drawing.Size(444, 140);
            this.tpJednotky.TabIndex = 0;
            this.tpJednotky.Text = "Jednotky";
            this.tpJednotky.UseVisualStyleBackColor = true;
            // 
            // tbSJedn
            // 
            this.tbSJedn.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbSJedn.AutoSize = false;
            this.tbSJedn.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSpendJedn});
            this.tbSJedn.Divider = false;
            this.tbSJedn.Dock = System.Windows.Forms.DockStyle.None;
            this.tbSJedn.DropDownArrows = true;
            this.tbSJedn.ImageList = this.imageList;
            this.tbSJedn.Location = new System.Drawing.Point(414, 1);
            this.tbSJedn.Name = "tbSJedn";
            this.tbSJedn.ShowToolTips = true;
            this.tbSJedn.Size = new System.Drawing.Size(25, 24);
            this.tbSJedn.TabIndex = 25;
            this.tbSJedn.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // tbbSpendJedn
            // 
            this.tbbSpendJedn.ImageIndex = 2;
            this.tbbSpendJedn.Name = "tbbSpendJedn";
            this.tbbSpendJedn.ToolTipText = "Přišpendlení dialogu";
            // 
            // tpSI
            // 
            this.tpSI.Controls.Add(this.tbSpendlikSI);
            this.tpSI.Controls.Add(this.uiSIjednotky1);
            this.tpSI.Location = new System.Drawing.Point(4, 22);
            this.tpSI.Name = "tpSI";
            this.tpSI.Size = new System.Drawing.Size(444, 140);
            this.tpSI.TabIndex = 5;
            this.tpSI.Text = "SI jednotky";
            this.tpSI.UseVisualStyleBackColor = true;
            // 
            // tbSpendlikSI
            // 
            this.tbSpendlikSI.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbSpendlikSI.AutoSize = false;
            this.tbSpendlikSI.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbSpSI});
            this.tbSpendlikSI.Divider = false;
            this.tbSpendlikSI.Dock = System.Windows.Forms.DockStyle.None;
            this.tbSpendlikSI.DropDownArrows = true;
            this.tbSpendlikSI.ImageList = this.imageList;
            this.tbSpendlikSI.Location = new System.Drawing.Point(412, 4);
            this.tbSpendlikSI.Name = "tbSpendlikSI";
            this.tbSpendlikSI.ShowToolTips = true;
            this.tbSpendlikSI.Size = new System.Drawing.Size(25, 24);
            this.tbSpendlikSI.TabIndex = 25;
            this.tbSpendlikSI.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // tbSpSI
            // 
            this.tbSpSI.ImageIndex = 2;
            this.tbSpSI.Name = "tbSpSI";
            this.tbSpSI.ToolTipText = "Přišpendlení dialogu";
            // 
            // tpFyzika
            // 
            this.tpFyzika.Controls.Add(this.tbSpendlikFyzika);
            this.tpFyzika.Controls.Add(this.uiFyzika);
            this.tpFyzika.Location = new System.Drawing.Point(4, 22);
            this.tpFyzika.Name = "tpFyzika";
            this.tpFyzika.Size = new System.Drawing.Size(444, 140);
            this.tpFyzika.TabIndex = 2;
            this.tpFyzika.Text = "Fyzika";
            this.tpFyzika.UseVisualStyleBackColor = true;
            // 
            // tbSpendlikFyzika
            // 
            this.tbSpendlikFyzika.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbSpendlikFyzika.AutoSize = false;
            this.tbSpendlikFyzika.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSpFyzika});
            this.tbSpendlikFyzika.Divider = false;
            this.tbSpendlikFyzika.Dock = System.Windows.Forms.DockStyle.None;
            this.tbSpendlikFyzika.DropDownArrows = true;
            this.tbSpendlikFyzika.ImageList = this.imageList;
            this.tbSpendlikFyzika.Location = new System.Drawing.Point(414, 1);
            this.tbSpendlikFyzika.Name = "tbSpendlikFyzika";
            this.tbSpendlikFyzika.ShowToolTips = true;
            this.tbSpendlikFyzika.Size = new System.Drawing.Size(25, 24);
            this.tbSpendlikFyzika.TabIndex = 24;
            this.tbSpendlikFyzika.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // tbbSpFyzika
            // 
            this.tbbSpFyzika.ImageIndex = 2;
            this.tbbSpFyzika.Name = "tbbSpFyzika";
            this.tbbSpFyzika.ToolTipText = "Přišpendlení dialogu";
            // 
            // tpObrazce
            // 
            this.tpObrazce.Controls.Add(this.tbSpendlikObr);
            this.tpObrazce.Controls.Add(this.ucObrazce);
            this.tpObrazce.Location = new System.Drawing.Point(4, 22);
            this.tpObrazce.Margin = new System.Windows.Forms.Padding(1);
            this.tpObrazce.Name = "tpObrazce";
            this.tpObrazce.Padding = new System.Windows.Forms.Padding(1);
            this.tpObrazce.Size = new System.Drawing.Size(444, 140);
            this.tpObrazce.TabIndex = 1;
            this.tpObrazce.Text = "Obrazce";
            this.tpObrazce.UseVisualStyleBackColor = true;
            // 
            // tbSpendlikObr
            // 
            this.tbSpendlikObr.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbSpendlikObr.AutoSize = false;
            this.tbSpendlikObr.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSpendlikObr});
            this.tbSpendlikObr.Divider = false;
            this.tbSpendlikObr.Dock = System.Windows.Forms.DockStyle.None;
            this.tbSpendlikObr.DropDownArrows = true;
            this.tbSpendlikObr.ImageList = this.imageList;
            this.tbSpendlikObr.Location = new System.Drawing.Point(414, 1);
            this.tbSpendlikObr.Name = "tbSpendlikObr";
            this.tbSpendlikObr.ShowToolTips = true;
            this.tbSpendlikObr.Size = new System.Drawing.Size(25, 24);
            this.tbSpendlikObr.TabIndex = 23;
            this.tbSpendlikObr.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // tbbSpendlikObr
            // 
            this.tbbSpendlikObr.ImageIndex = 2;
            this.tbbSpendlikObr.Name = "tbbSpendlikObr";
            this.tbbSpendlikObr.ToolTipText = "Přišpendlení dialogu";
            // 
            // tpTelesa
            // 
            this.tpTelesa.Controls.Add(this.tbSpendlikTelesa);
            this.tpTelesa.Controls.Add(this.uiTelesa);
            this.tpTelesa.Location = new System.Drawing.Point(4, 22);
            this.tpTelesa.Name = "tpTelesa";
            this.tpTelesa.Size = new System.Drawing.Size(444, 140);
            this.tpTelesa.TabIndex = 3;
            this.tpTelesa.Text = "Tělesa";
            this.tpTelesa.UseVisualStyleBackColor = true;
            // 
            // tbSpendlikTelesa
            // 
            this.tbSpendlikTelesa.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbSpendlikTelesa.AutoSize = false;
            this.tbSpendlikTelesa.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbSpendlikTelesa});
            this.tbSpendlikTelesa.Divider = false;
            this.tbSpendlikTelesa.Dock = System.Windows.Forms.DockStyle.None;
            this.tbSpendlikTelesa.DropDownArrows = true;
            this.tbSpendlikTelesa.ImageList = this.imageList;
            this.tbSpendlikTelesa.Location = new System.Drawing.Point(416, 24);
            this.tbSpendlikTelesa.Name = "tbSpendlikTelesa";
            this.tbSpendlikTelesa.ShowToolTips = true;
            this.tbSpendlikTelesa.Size = new System.Drawing.Size(25, 24);
            this.tbSpendlikTelesa.TabIndex = 26;
            this.tbSpendlikTelesa.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // tbbSpendlikTelesa
            // 
            this.tbbSpendlikTelesa.ImageIndex = 2;
            this.tbbSpendlikTelesa.Name = "tbbSpendlikTelesa";
            this.tbbSpendlikTelesa.ToolTipText = "Přišpendlení dialogu";
            // 
            // tpProfily
            // 
            this.tpProfily.Controls.Add( this.tbSpendlikProfil);
            this.tpProfily.Controls.Add(this.uiProfily1);
            this.tpProfily.Location = new System.Drawing.Point(4, 22);
            this.tpProfily.Name = "tpProfily";
            this.tpProfily.Size = new System.Drawing.Size(444, 140);
            this.tpProfily.TabIndex = 6;
            this.tpProfily.Text = "Profily";
            this.tpProfily.UseVisualStyleBackColor = true;
            // 
            // tbSpendlikProfil
            // 
            this.tbSpendlikProfil.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tbSpendlikProfil.AutoSize = false;
            this.tbSpendlikProfil.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbSpProfily});
            this.tbSpendlikProfil.Divider = false;
            this.tbSpendlikProfil.Dock = System.Windows.Forms.DockStyle.None;
            this.tbSpendlikProfil.DropDownArrows = true;
            this.tbSpendlikProfil.ImageList = this.imageList;
            this.tbSpendlikProfil.Location = new System.Drawing.Point(417, -1);
            this.tbSpendlikProfil.Name = "tbSpendlikProfil";
            this.tbSpendlikProfil.ShowToolTips = true;
            this.tbSpendlikProfil.Size = new System.Drawing.Size(25, 24);
            this.tbSpendlikProfil.TabIndex = 26;
            this.tbSpendlikProfil.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbMain_ButtonClick);
            // 
            // tbSpProfily
            // 
            this.tbSpProfily.ImageIndex = 2;
            this.tbSpProfily.Name = "tbSpProfily";
            this.tbSpProfily.ToolTipText = "Přišpendlení dialogu";
            // 
            // tpInformace
            // 
            this.tpInformace.Controls.Add(this.uiInformace1);
            this.tpInformace.Location = new System.Drawing.Point(4, 22);
            this.tpInformace.Name = "tpInformace";
            this.tpInformace.Size = new System.Drawing.Size(444, 140);
            this.tpInformace.TabIndex = 4;
            this.tpInformace.Text = "O programu";
            this.tpInformace.UseVisualStyleBackColor = true;
            // 
            // ucJednotky
            // 
            this.ucJednotky.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ucJednotky.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucJednotky.Location = new System.Drawing.Point(1, 1);
            this.ucJednotky.Margin = new System.Windows.Forms.Padding(0);
            this.ucJednotky.Name = "ucJednotky";
            this.ucJednotky.Size = new System.Drawing.Size(442, 138);
            this.ucJednotky.TabIndex = 0;
            // 
            // uiSIjednotky1
            // 
            this.uiSIjednotky1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiSIjednotky1.Location = new System.Drawing.Point(0, 0);
            this.uiSIjednotky1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uiSIjednotky1.Name = "uiSIjednotky1";
            this.uiSIjednotky1.Size = new System.Drawing.Size(442, 139);
            this.uiSIjednotky1.TabIndex = 0;
            // 
            // uiFyzika
            // 
            this.uiFyzika.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiFyzika.Location = new System.Drawing.Point(1, 1);
            this.uiFyzika.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uiFyzika.Name = "uiFyzika";
            this.uiFyzika.Size = new System.Drawing.Size(442, 139);
            this.uiFyzika.TabIndex = 0;
            // 
            // ucObrazce
            // 
            this.ucObrazce.Aplikace = null;
            this.ucObrazce.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ucObrazce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObrazce.Location = new System.Drawing.Point(1, 1);
            this.ucObrazce.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ucObrazce.Name = "ucObrazce";
            this.ucObrazce.Size = new System.Drawing.Size(442, 138);
            this.ucObrazce.TabIndex = 0;
            // 
            // uiTelesa
            // 
            this.uiTelesa.Aplikace = null;
            this.uiTelesa.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiTelesa.Location = new System.Drawing.Point(1, 1);
            this.uiTelesa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uiTelesa.Name = "uiTelesa";
            this.uiTelesa.Size = new System.Drawing.Size(442, 139);
            this.uiTelesa.TabIndex = 0;
            // 
            // uiProfily1
            // 
            this.uiProfily1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiProfily1.Location = new System.Drawing.Point(0, 0);
            this.uiProfily1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uiProfily1.Name = "uiProfily1";
            this.uiProfily1.Size = new System.Drawing.Size(442, 139);
            this.uiProfily1.TabIndex = 0;
            // 
            // uiInformace1
            // 
            this.uiInformace1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.uiInformace1.Location = new System.Drawing.Point(1, 1);
            this.uiInformace1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uiInformace1.Name = "uiInformace1";
            this.uiInformace1.Size = new System.Drawing.Size(442, 139);
            this.uiInformace1.TabIndex = 0;
            // 
            // frmAplikace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(452, 166);
            this.Controls.Add(this.tbcVypocty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmAplikace";
            this.Text = " VIKLAN: jednotky";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAplikace_FormClosing);
            this.Load += new System.EventHandler(this.frmAplikace_Load);
            this.tbcVypocty.ResumeLayout(false);
            this.tpJednotky.ResumeLayout(false);
            this.tpSI.ResumeLayout(false);
            this.tpFyzika.ResumeLayout(false);
            this.tpObrazce.ResumeLayout(false);
            this.tpTelesa.ResumeLayout(false);
            this.tpProfily.ResumeLayout(false);
            this.tpInformace.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

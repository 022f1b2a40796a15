using System;
using System.Drawing;
using System.Windows.Forms;
using obrazce;

namespace melnoTix {
	/// <summary>Třída ovladacího prvku pro zadávání datových prvků nepravidelného mnohoúhelníku</summary>
	public class uiNepravMnohouhelnikZadani:UserControl {
		#region Pole
		/// <summary>Dialogové okno vkládání nepravidelného mnohoúhelníku</summary>
		private dlgNepravMnohouhelnikVypocet m_dlgNepravMnohouhelnik=null;
		/// <summary>Datové pole aktuálního ovdacího prvku</summary>
		private ZadaniUdaj m_udaj=null;
		/// <summary>Komponenty (poistka na umístění ovládacího prvku ze strany návrháře)</summary>
		private System.ComponentModel.IContainer components;
		/// <summary>Textové pole pro zadání souřadnice X vrcholu</summary>
		private TextBox txbX;
		/// <summary>Textové pole pro zadání souřadnice Y vrcholu</summary>
		private TextBox txbY;
		/// <summary>Nástrojová lišta</summary>
		private ToolStrip tsNastroje;
		/// <summary>Oddělovač tlačítek</summary>
		private ToolStripSeparator toolStripSeparator1;
		/// <summary>Tlačítko pro posunutí prvku v seznamu směrem nahoru</summary>
		private ToolStripButton tsbPosunNahoru;
		/// <summary>Tlačítko pro posunutí prvku v seznamu směrem dolů</summary>
		private ToolStripButton tsbPosunDolu;
		/// <summary>Tlačítko pro smazání ovládacího prvku</summary>
		private ToolStripButton tsbVymaz;
		/// <summary>Textové pole pro zadání délky úseku</summary>
		private TextBox txbDelka;
		/// <summary>Přepínač souhlasného a protichůdného směru</summary>
		private CheckBox cbSmer;
		/// <summary>Textové pole pro zobrazení úhlu</summary>
		private TextBox txbUhel;
		/// <summary>Popisek s informací o příslušném písmenu bodu mnohoúhelníku</summary>
		private Label lblOznaceni;
		/// <summary>
		/// Shows the edge from this point to the next, e.g. "CD" for point 3. On the last point the
		/// edge closes back to A, so point 5 of 5 shows "EA".
		/// </summary>
		private Label lblVzdalenostOdBoduDelka;
		/// <summary>
		/// Shows the letter of the point two positions back, so point 5 shows "C". It is empty for
		/// the first two points, which have no such point.
		/// </summary>
		private Label lblVzdalenostOdBodu;
		/// <summary>Textové pole pro zadání kolmé vzdálenosti bodu</summary>
		private TextBox txbVzdalenost;
		/// <summary>Proměnná pro uchování původní hodnoty v textovém poli (použito v metodách Enter a Leave, kdy dojde ke kontrole změny údajů u textového pole)</summary>
		private string m_txbPuvodniHodnota = "";
		#endregion
		#region Vlastnosti
		/// <summary>Výraz v názvu hrany mezi bodem</summary>
		public string PopisHranaBody { set{ lblVzdalenostOdBoduDelka.Text=value; } }
		/// <summary>Datové pole ovládacího prvku</summary>
		public ZadaniUdaj ZadaniUdaj { get { return m_udaj; } }
		#endregion
		#region Konstruktory
		/// <summary>Výchozí konstruktor ovládacího prvku</summary>
		public uiNepravMnohouhelnikZadani() {
			// This constructor alone leaves the dialog and the data record null.
			// AktualizovatHodnoty and every handler need the constructor that takes the dialog.
			InitializeComponent();
		}
		/// <summary>Konstruktor pro zadání nepravidelného mnohoúhelníku</summary>
		/// <param name="dlgNepravMnohouhelnik">Dialogové okno</param>
		public uiNepravMnohouhelnikZadani(dlgNepravMnohouhelnikVypocet dlgNepravMnohouhelnik):this(){
			this.m_dlgNepravMnohouhelnik=dlgNepravMnohouhelnik;
			// Each row owns a new data record, and the dialog reads it back through the ZadaniUdaj
			// property.
			m_udaj=new ZadaniUdaj();
		}
		#endregion
		#region Metody
		/// <summary>Metoda pro aktializaci zobtazených hodnot v ovládacím prvku podle zadaného typu výpočtu nepravidelného mnohoúhelníku (X a Y nebo úhel a délka)</summary>
		/// <param name="typZadani">Typ zadání výpočtu (zadání X a Y nebo zadání délky a úhlu)</param>
		/// <param name="poradiBodu">Pořadí bodu ovládacího prvu</param>
		/// <param name="bPosledniBod">Logická proměnná vyjadřující poslední bod</param>
		/// <param name="jednUhlu">String s jednotkou úhlu v dialogovém okně</param>
		public void AktualizovatHodnoty(NepravidelnyMnohouhelnik.MetodaVypoctu typZadani,int poradiBodu,bool bPosledniBod,string jednUhlu) {
			//Popisek vrcholu známého bodu
			this.lblOznaceni.Text=PrevodCislaNaPismeno(poradiBodu);
			// The angle is stored in radians and is converted into the unit passed in jednUhlu
			// only for display.
			JednUhlu jednUhluKonverze=new JednUhlu();
			
			//Popisek vzdolenosti mezi známými body
			//V případě dvou prvních bodů bude tento popisek prázdný
			if (poradiBodu>2) { lblVzdalenostOdBodu.Text=PrevodCislaNaPismeno((poradiBodu)-2); }
			else { lblVzdalenostOdBodu.Text=""; }
			
			//Ppopisek aktuální délky úseku
			if (bPosledniBod) { lblVzdalenostOdBoduDelka.Text=PrevodCislaNaPismeno(poradiBodu)+PrevodCislaNaPismeno(1); }
			else { lblVzdalenostOdBoduDelka.Text=PrevodCislaNaPismeno(poradiBodu)+PrevodCislaNaPismeno(poradiBodu+1); }
			
			// Changing Checked here raises cbSmer_CheckedChanged, which writes the value back and
			// calls Aktualizace(false,false). No event is raised when the value is unchanged.
			cbSmer.Checked= this.m_udaj.bDruhyUhel;
			
			//Aktuální úhel převedený do zadané jednotky
			txbUhel.Text=Global.Zaokrouhleni(jednUhluKonverze.VratHodnotu(jednUhlu,"rad",this.m_udaj.UhelRad))+"";
			
			// In the vertex mode X and Y are the inputs, so length, distance and direction are
			// only shown: read-only or disabled.
			if (typZadani==NepravidelnyMnohouhelnik.MetodaVypoctu.eVrcholy) {
				#region Zadání bodů pomocí definování souřadnicic metodou Zadání X a Y
				txbX.Text= this.m_udaj.Vrchol.X.ToString();//Uloží se aktuální souřadnice zadaného bodu v mnohoúhelníku podle souřadnice X
				txbY.Text= this.m_udaj.Vrchol.Y.ToString();//Uloží se aktuální souřadnice zadaného bodu v mnohoúhelníku podle souřadnice Y
				
				txbDelka.Text= ""+Global.Zaokrouhleni(this.m_udaj.Delka);//Uloží se aktuální délka zadaného bodu v mnohoúhelníku
				
				//Vypíše se kolmá vzdálenost zadaeého bodu od spojující hrany bodů, pro první dva body se ve vzdálenosti vypíše vždy '-'
				if (poradiBodu==1 || poradiBodu==2) { txbVzdalenost.Text="-"; }
				else { txbVzdalenost.Text=""+Global.Zaokrouhleni(this.m_udaj.VzdalenostOdBodu); }
				
				cbSmer.Enabled=false;
				txbX.ReadOnly=false;
				txbY.ReadOnly=false;
				txbDelka.ReadOnly= true;
				txbVzdalenost.ReadOnly=true;
				#endregion
			}
			else if (typZadani==NepravidelnyMnohouhelnik.MetodaVypoctu.eVzdalenosti) {
				#region Zadání bodů pomocí definování délček a úhlů mezi nimi pomocí metody Delka a úhel
				txbX.Text= Global.Zaokrouhleni(this.m_udaj.Vrchol.X)+"";//Uloží se aktuální souřadnice zadaného bodu v mnohoúhelníku podle souřadnice X
				txbY.Text= Global.Zaokrouhleni(this.m_udaj.Vrchol.Y)+"";//Uloží se aktuální souřadnice zadaného bodu v mnohoúhelníku podle souřadnice Y
				
				// Length is an input in this mode, so it is shown unrounded and the text matches
				// the stored value.
				txbDelka.Text=	""+this.m_udaj.Delka;//Uloží se aktuální délka zadaného bodu v mnohoúhelníku
				
				//Vypíše se kolmá vzdálenost zadaeého bodu od spojující hrany bodů, pro první dva body se ve vzdálenosti vypíše vždy '-'
				if (poradiBodu==1 || poradiBodu==2) { txbVzdalenost.Text="-"; }
				else if (bPosledniBod){ txbVzdalenost.Text=""+Global.Zaokrouhleni(this.m_udaj.VzdalenostOdBodu); }
				else {	txbVzdalenost.Text=""+this.m_udaj.VzdalenostOdBodu; }
				
				txbX.ReadOnly=true;
				txbY.ReadOnly=true;
				txbDelka.ReadOnly= false;
				// The first two points have no distance or direction to set, so both stay locked.
				cbSmer.Enabled = (poradiBodu==1 || poradiBodu==2)?false:true;
				txbVzdalenost.ReadOnly=(poradiBodu==1 || poradiBodu==2)?true:false;
				// This overrides the ReadOnly setting a few lines above and makes the last point's
				// length read-only, so it must stay after it.
				txbDelka.ReadOnly = ((bPosledniBod)?true:false);
				#endregion
			}
			
			tsbPosunDolu.Enabled= ((bPosledniBod)?false:true);//Pokud se bod nachází v seznamu hodnot naposled, není možné posunout jeden bod níže
			tsbPosunNahoru.Enabled= ((poradiBodu==1)?false:true);// Pokud se bod nachází v seznamu hodnot jako první, není možné posunout bod výše
		}
		/// <summary>Metoda pro uložení původní hodnoty textového pole při vstupu do něj</summary>
		/// <param name="sender">Objekt, který vyvolal metodu</param>
		/// <param name="e">Forma zprávy</param>
		private void txb_Enter(object sender,EventArgs e){ m_txbPuvodniHodnota=((TextBox)sender).Text; }
		/// <summary>Metoda pro kontrolu a aktualizaci hodnot v textovém poli, reaguje na opuštění textového pole (dokončení psaní), které se posílají do dialogového okna pro dopočítání ostatních bodů (vypočítaných)</summary>
		/// <param name="sender">Objekt, který vyvolal metodu</param>
		/// <param name="e">Forma zprávy</param>
		private void txb_Leave(object sender,EventArgs e) {
			if (!(sender is TextBox)) { return; }
			TextBox txbAktual=(TextBox)sender;
			
			// If the text is unchanged since entering the box, nothing is recalculated.
			if (m_txbPuvodniHodnota!=txbAktual.Text) {
				// A result of 0 is accepted only when the trimmed text is exactly "0" or "0.0".
				// Any other text yielding 0 is rejected and the previous text is restored.
				double stavHodnoty=Global.ToDouble(txbAktual.Text);//Uložení aktuálního stavu hodnoty v textovém poli do lokální proměnné
				
				//Kontrola stavu textového pole, očekývá se pouze číslicová hodnota (nebude-li, v tom případě se vykoná tato podmínka a vráti se staré hodnoty a vypíše se chabové hlášení)
				if (stavHodnoty==0 && txbAktual.Text.Trim()!="0" && txbAktual.Text.Trim()!="0.0") {
					MessageBox.Show(this,"Nebylo zadáno číslo.","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Hand); txbAktual.Text=m_txbPuvodniHodnota;
					return;
				}
				else {
					// The new text is saved first, so pressing Enter and then leaving the box
					// recalculates only once.
					m_txbPuvodniHodnota=txbAktual.Text;//Uloží se aktuální hodnota
					//Dopočítání bodů v závislosti na příslušném textovém poli
					if (txbAktual==txbX) { m_udaj.Vrchol.X=stavHodnoty; }
					else if (txbAktual==txbY) { m_udaj.Vrchol.Y=stavHodnoty; }
					else if (txbAktual==txbDelka) { m_udaj.Delka=stavHodnoty; }
					//Vzdálenost je kolmá k přímce, která spojuje dva definované body
					else if (txbAktual==txbVzdalenost) { m_udaj.VzdalenostOdBodu=stavHodnoty; }
					// Every accepted change makes the dialog recompute the points that depend on
					// this one.
					m_dlgNepravMnohouhelnik.Aktualizace(false,false);//Vykonání metody pro aktualizaci dialogového okna
				}
			}
		}
		/// <summary>Metoda reagující na stisk klávesy v textovém poli, při stisknutí tlačítka Enter se hodnota zpracuje jako při opuštění pole</summary>
		/// <param name="sender">Objekt, který vyvolal metodu</param>
		/// <param name="e">Obsahuje stav klávesové události (použitý pro reakci na stisknutí tlačtika Enter)</param>
		private void txb_KeyDown(object sender,KeyEventArgs e) { if (e.KeyCode==Keys.Enter) { this.txb_Leave(sender,e); } }
		/// <summary>Metoda pro posunutí bodu v seznamu nahoru, komunikuje s definovanou metodou dialogového okna pro posunutí ovládacího prvku</summary>
		/// <param name="sender">Objekt, který vyvolal metodu</param>
		/// <param name="e">Forma zprávy</param>
		private void tsbPosunNahoru_Click(object sender,EventArgs e) { m_dlgNepravMnohouhelnik.Posun(this,false); }
		/// <summary>Metoda pro posunutí bodu v seznamu dolu, komunikuje s definovanou metodou dialogového okna pro posunutí ovládacího prvku</summary>
		/// <param name="sender">Objekt, který vyvolal metodu</param>
		/// <param name="e">Forma zprávy</param>
		private void tsbPosunDolu_Click(object sender,EventArgs e) { m_dlgNepravMnohouhelnik.Posun(this,true); }
		/// <summary>Metoda pro smazaní bodu z ovládacího pole (pro zkomunikování s dialogovým okno, kde se vykoná daný postup)</summary>
		/// <param name="sender">Objekt, který vyvolal metodu</param>
		/// <param name="e">Forma zprávy</param>
		private void tsbVymaz_Click(object sender,EventArgs e) { m_dlgNepravMnohouhelnik.SmazatRadek(this); }
		/// <summary>Metoda pro uložení zvoleného směru úhlu a aktualizaci dialogového okna</summary>
		/// <param name="sender">Objekt, který vyvolal metodu</param>
		/// <param name="e">Forma zprávy</param>
		private void cbSmer_CheckedChanged(object sender,EventArgs e) {
			this.m_udaj.bDruhyUhel=cbSmer.Checked;	
			m_dlgNepravMnohouhelnik.Aktualizace(false,false);
		}
		/// <summary>Převod hodnota na pismenný výraz (velkými písmeny - pro označení vrcholu bodů) - používáno v sloupci na levé staně ovládacího prvku</summary>
		/// <param name="sloupec">Hodnota sloupce</param>
		/// <returns>Pismenný výraz hodnoty</returns>
		/// <example>10 = J</example>
		public static string PrevodCislaNaPismeno(int sloupec) {
			// Positions count from 1 in base 26 with no zero digit: 1 is A, 26 is Z, 27 is AA, 28
			// is AB, 53 is BA. Input below 1 gives non-letters, such as '@' for 0.
			string hodnota="";
			//V případě překročení počtu hodnot mimo rozsah sloupce A - Z, opětovné spuštění
			int modul=(sloupec-1)/26;
			// Higher places come from recursion on the quotient, e.g. 28 gives quotient 1, so "A"
			// comes first and then "B".
			if (modul>0) { hodnota+=PrevodCislaNaPismeno(modul); }
			hodnota+=((char)((((sloupec-1)%26))+65)).ToString();
			return hodnota;//Navrácení hodnoty
		}
		/// <summary>Metoda pro pro uvolnění prostředku (pouze poistka ze strany návrháře prostředí)</summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>Metoda pro inicializaci a umístění grafických prvků</summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uiNepravMnohouhelnikZadani));
			this.txbX = new System.Windows.Forms.TextBox();
			this.txbY = new System.Windows.Forms.TextBox();
			this.tsNastroje = new System.Windows.Forms.ToolStrip();
			this.tsbPosunNahoru = new System.Windows.Forms.ToolStripButton();
			this.tsbPosunDolu = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbVymaz = new System.Windows.Forms.ToolStripButton();
			this.txbDelka = new System.Windows.Forms.TextBox();
			this.cbSmer = new System.Windows.Forms.CheckBox();
			this.txbUhel = new System.Windows.Forms.TextBox();
			this.lblOznaceni = new System.Windows.Forms.Label();
			this.lblVzdalenostOdBoduDelka = new System.Windows.Forms.Label();
			this.lblVzdalenostOdBodu = new System.Windows.Forms.Label();
			this.txbVzdalenost = new System.Windows.Forms.TextBox();
			this.tsNastroje.SuspendLayout();
			this.SuspendLayout();
			// 
			// txbX
			// 
			this.txbX.Location = new System.Drawing.Point(110+20, 0);
			this.txbX.Name = "txbX";
			this.txbX.Size = new System.Drawing.Size(90, 20);
			this.txbX.TabIndex = 2;
			this.txbX.Text = "0";
			this.txbX.Enter += new System.EventHandler(this.txb_Enter);
			this.txbX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_KeyDown);
			this.txbX.Leave += new System.EventHandler(this.txb_Leave);
			// 
			// txbY
			// 
			this.txbY.Location = new System.Drawing.Point(224, 0);
			this.txbY.Name = "txbY";
			this.txbY.Size = new System.Drawing.Size(83, 20);
			this.txbY.TabIndex = 4;
			this.txbY.Text = "0";
			this.txbY.Enter += new System.EventHandler(this.txb_Enter);
			this.txbY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_KeyDown);
			this.txbY.Leave += new System.EventHandler(this.txb_Leave);
			// 
			// tsNastroje
			// 
			this.tsNastroje.AutoSize = false;
			this.tsNastroje.BackColor = System.Drawing.Color.Beige;
			this.tsNastroje.Dock = System.Windows.Forms.DockStyle.None;
			this.tsNastroje.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsNastroje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.tsbPosunNahoru,
									this.tsbPosunDolu,
									this.toolStripSeparator1,
									this.tsbVymaz});
			this.tsNastroje.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.tsNastroje.Location = new System.Drawing.Point(0, 0);
			this.tsNastroje.Name = "tsNastroje";
			this.tsNastroje.Size = new System.Drawing.Size(80, 21);
			this.tsNastroje.TabIndex = 5;
			// 
			// tsbPosunNahoru
			// 
			this.tsbPosunNahoru.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPosunNahoru.Image = ((System.Drawing.Image)(resources.GetObject("tsbPosunNahoru.Image")));
			this.tsbPosunNahoru.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPosunNahoru.Name = "tsbPosunNahoru";
			this.tsbPosunNahoru.Size = new System.Drawing.Size(23, 20);
			this.tsbPosunNahoru.Text = "Posun nahoru";
			this.tsbPosunNahoru.Click += new System.EventHandler(this.tsbPosunNahoru_Click);
			// 
			// tsbPosunDolu
			// 
			this.tsbPosunDolu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPosunDolu.Image = ((System.Drawing.Image)(resources.GetObject("tsbPosunDolu.Image")));
			this.tsbPosunDolu.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPosunDolu.Name = "tsbPosunDolu";
			this.tsbPosunDolu.Size = new System.Drawing.Size(23, 20);
			this.tsbPosunDolu.Text = "Posun dolů";
			this.tsbPosunDolu.ToolTipText = "Posun dolu";
			this.tsbPosunDolu.Click += new System.EventHandler(this.tsbPosunDolu_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbVymaz
			// 
			this.tsbVymaz.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbVymaz.Image = ((System.Drawing.Image)(resources.GetObject("tsbVymaz.Image")));
			this.tsbVymaz.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVymaz.Name = "tsbVymaz";
			this.tsbVymaz.Size = new System.Drawing.Size(23, 20);
			this.tsbVymaz.Text = "Smazat";
			this.tsbVymaz.ToolTipText = "Smazat bod";
			this.tsbVymaz.Click += new System.EventHandler(this.tsbVymaz_Click);
			// 
			// txbDelka
			// 
			this.txbDelka.Location = new System.Drawing.Point(344, 0);
			this.txbDelka.Name = "txbDelka";
			this.txbDelka.ReadOnly = true;
			this.txbDelka.Size = new System.Drawing.Size(96, 20);
			this.txbDelka.TabIndex = 14;
			this.txbDelka.Text = "0";
			this.txbDelka.Enter += new System.EventHandler(this.txb_Enter);
			this.txbDelka.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_KeyDown);
			this.txbDelka.Leave += new System.EventHandler(this.txb_Leave);
			// 
			// cbSmer
			// 
			this.cbSmer.AutoSize = true;
			this.cbSmer.Location = new System.Drawing.Point(583, 3);
			this.cbSmer.Name = "cbSmer";
			this.cbSmer.Size = new System.Drawing.Size(15, 14);
			this.cbSmer.TabIndex = 12;
			this.cbSmer.UseVisualStyleBackColor = true;
			this.cbSmer.CheckedChanged += new System.EventHandler(this.cbSmer_CheckedChanged);
			// 
			// txbUhel
			// 
			this.txbUhel.Location = new System.Drawing.Point(599, 0);
			this.txbUhel.Name = "txbUhel";
			this.txbUhel.ReadOnly = true;
			this.txbUhel.Size = new System.Drawing.Size(80, 20);
			this.txbUhel.TabIndex = 15;
			this.txbUhel.Text = "0";
			// 
			// lblOznaceni
			// 
			this.lblOznaceni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblOznaceni.Location = new System.Drawing.Point(79, 2);
			this.lblOznaceni.Name = "lblOznaceni";
			this.lblOznaceni.Size = new System.Drawing.Size(49, 17);
			this.lblOznaceni.TabIndex = 16;
			this.lblOznaceni.Text = "MM";
			this.lblOznaceni.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVzdalenostOdBoduDelka
			// 
			this.lblVzdalenostOdBoduDelka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblVzdalenostOdBoduDelka.Location = new System.Drawing.Point(311, -2);
			this.lblVzdalenostOdBoduDelka.Name = "lblVzdalenostOdBoduDelka";
			this.lblVzdalenostOdBoduDelka.Size = new System.Drawing.Size(33, 22);
			this.lblVzdalenostOdBoduDelka.TabIndex = 22;
			this.lblVzdalenostOdBoduDelka.Text = "MM:";
			this.lblVzdalenostOdBoduDelka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblVzdalenostOdBodu
			// 
			this.lblVzdalenostOdBodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblVzdalenostOdBodu.Location = new System.Drawing.Point(442, -2);
			this.lblVzdalenostOdBodu.Name = "lblVzdalenostOdBodu";
			this.lblVzdalenostOdBodu.Size = new System.Drawing.Size(33, 22);
			this.lblVzdalenostOdBodu.TabIndex = 24;
			this.lblVzdalenostOdBodu.Text = "MM:";
			this.lblVzdalenostOdBodu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txbVzdalenost
			// 
			this.txbVzdalenost.Location = new System.Drawing.Point(476, 0);
			this.txbVzdalenost.Name = "txbVzdalenost";
			this.txbVzdalenost.ReadOnly = true;
			this.txbVzdalenost.Size = new System.Drawing.Size(93, 20);
			this.txbVzdalenost.TabIndex = 23;
			this.txbVzdalenost.Text = "0";
			this.txbVzdalenost.Enter += new System.EventHandler(this.txb_Enter);
			this.txbVzdalenost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txb_KeyDown);
			this.txbVzdalenost.Leave += new System.EventHandler(this.txb_Leave);
			// 
			// uiNepravMnohouhelnikZadani
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.Controls.Add(this.lblVzdalenostOdBodu);
			this.Controls.Add(this.txbVzdalenost);
			this.Controls.Add(this.lblVzdalenostOdBoduDelka);
			this.Controls.Add(this.lblOznaceni);
			this.Controls.Add(this.txbUhel);
			this.Controls.Add(this.txbDelka);
			this.Controls.Add(this.cbSmer);
			this.Controls.Add(this.txbY);
			this.Controls.Add(this.txbX);
			this.Controls.Add(this.tsNastroje);
			this.Name = "uiNepravMnohouhelnikZadani";
			this.Size = new System.Drawing.Size(682, 21);
			this.tsNastroje.ResumeLayout(false);
			this.tsNastroje.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}

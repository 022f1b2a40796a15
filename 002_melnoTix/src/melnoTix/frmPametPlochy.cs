/*
 * Shows one of three shared in-memory lists (areas, volumes or masses, chosen by the DruhPameti
 * passed in) as a scrollable stack of uiRadekPametiPlochy rows and keeps a signed running total
 * below them in a unit picked from a combo box. Row events for delete, move, operation change and
 * value change edit the matching list in frmAplikace first and then bring the rows back in line
 * with it, either by rebuilding the row stack or by refilling rows in place, and finally recompute
 * the total. Area entries whose operation is eSegmenty get an extra child row for each part, so
 * for areas row positions no longer match list indexes one to one. The dialog ends with
 * DialogResult.OK when a value is picked for insertion and with Abort when a stored object is
 * picked for restoring; the caller then reads the public properties.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using obrazce;
using telesa;
using System.Windows.Forms;

namespace melnoTix
{
	public partial class frmPametPlochy : Form
	{

		#region Proměnné

		/// <summary>
		/// Area entry picked for restoring; set only by the ObnovaObjektu handler just before the
		/// dialog closes with Abort.
		/// </summary>
		private PametPlochy           	  m_vybranaPametPlochy			= null;
		/// <summary>
		/// Solid entry (volume or mass) picked for restoring, set on the same Abort path as the
		/// area field above.
		/// </summary>
		private PametTelesa            	  m_vybranaPametTelesa			= null;
		/// <summary>
		/// Which list the dialog works on; every branch in the class switches on it, and it is
		/// fixed for the dialog's lifetime.
		/// </summary>
		private DruhPameti	m_druhPameti;
		/// <summary>
		/// When false the insert toolbar is hidden, and the flag is also handed to every row it
		/// fills.
		/// </summary>
		private bool m_bLzeVkladatVelicinu;
		/// <summary>
		/// Stays true until the constructor has filled the combo and the rows, so the total methods
		/// return early while the combo's SelectedIndex is first being set and its
		/// SelectedIndexChanged handler fires.
		/// </summary>
		private bool m_bStart = true;
		/// <summary>
		/// Unit name returned to the caller together with the value below; both remain empty and
		/// zero unless an OK path sets them.
		/// </summary>
		private string m_jednotkyProVlozeni = "";
		private double m_hodnotaVelicinyProVlozeni = 0.0;

		#endregion

		#region Konstruktory

		/// <summary>
		/// The order matters: the kind must be stored before the combo and rows are filled, since
		/// both switch on it, and m_bStart is cleared only once both exist so that the first total
		/// is worked out over complete rows.
		/// </summary>
		public frmPametPlochy(bool bLzeVkladatVelicinu, DruhPameti druhPameti)
		{

			InitializeComponent();

			m_druhPameti = druhPameti;
			m_bLzeVkladatVelicinu = bLzeVkladatVelicinu;

			// Replaces the three fixed items put in by the designer with the unit names of the
			// current kind and selects the SI unit.
			NaplnCmbCelkemJednotky();
			// Also disposes the single row the designer placed in panelRadek, so only rows built
			// from the list remain.
			NaplnRadkyPameti(bLzeVkladatVelicinu);

			if (bLzeVkladatVelicinu == false)
				tsNastroje.Visible = false;

			m_bStart = false;
			VypocetCelkemVeliciny();

			// Lets one click on a scroll arrow move the panel by exactly one row.
			panelRadek.VerticalScroll.SmallChange = 23; //jedna rádka má 23 pixelů

			// Comes last because it overwrites the area texts and tooltips that the designer set
			// for every kind.
			NastavitZobrazeniDialogu();

		}

		/// <summary>
		/// Puts the column header, window title, button tooltips and the insert button tooltip to
		/// match the kind; only the area help text describes the segment operation.
		/// </summary>
		private void NastavitZobrazeniDialogu()
		{
			if (m_druhPameti == DruhPameti.ePlochy)
			{
				lblVelicina.Text = "Obsah plochy";
				this.Text = "SYLAVIO - Paměť: Obsah plochy";
				ttHelp1.SetToolTip(btnImport, "Načte a připojí k aktuální paměti ploch další objekty ze souboru se starší pamětí ploch.");
				ttHelp1.SetToolTip(btnSave, "Uloží aktuální paměť ploch do zvoleného souboru.");
				ttHelp1.SetToolTip(pbHelpIcon, "" +
					"1) Hodnota v poli CELKEM obsahuje celkovou plochu vypočtenou na základě hodnot ve sloupcích 'Operace', 'Počet' a 'Obsah plochy'" + "\n" +
					"2) Sloupec 'Operace' řídí způsob práce s daným řádkem: " + "\n" +
					"      - PLUS = obsah řádku je přičten do celkové plochy" + "\n" +
					"      - MÍNUS = obsah řádku je odečten od celkové plochy" + "\n" +
					"      - NEUVAŽOVAT = obsah řádku není zahrnut do celkové plochy" + "\n" +
					"      - SEGMENTY = pokud se jedná o plochu tělesa, je tato plocha rozdělena na jednotlivé segmenty do více řádků" + "\n" +
					"3) Obsah řádku uvažovaný pro celkovou plochu je roven součinu hodnot ve sloupcích 'Počet' * 'Obsah plochy'" + "\n" +
					"4) Sloupec 'Jednotky' řídí nastavení hodnoty obsahu plochy v každém jednotlivém řádku" + "\n" +
					"5) Po najetí na pole s celkovým výsledkem se zobrazí hodnota bez zaokrouhlování." + "\n");
				tsbInsert.ToolTipText = "Použít hodnotu plochy";
			}
			else if (m_druhPameti == DruhPameti.eObjemy)
			{
				lblVelicina.Text = "Objem";
				this.Text = "SYLAVIO - Paměť: Objem tělesa";
				ttHelp1.SetToolTip(btnImport, "Načte a připojí k aktuální paměti objemů další objekty ze souboru se starší pamětí objemů.");
				ttHelp1.SetToolTip(btnSave, "Uloží aktuální paměť objemů do zvoleného souboru.");
				ttHelp1.SetToolTip(pbHelpIcon, "" +
					"1) Hodnota v poli CELKEM obsahuje celkový objem vypočtený na základě hodnot ve sloupcích 'Operace', 'Počet' a 'Objem tělesa'" + "\n" +
					"2) Sloupec 'Operace' řídí způsob práce s daným řádkem: " + "\n" +
					"      - PLUS = objem tělesa v řádku je přičten do celkového objemu" + "\n" +
					"      - MÍNUS = objem tělesa v řádku je odečten od celkového objemu" + "\n" +
					"      - NEUVAŽOVAT = objem tělesa v řádku není zahrnut do celkového objemu" + "\n" +
					"3) Objem řádku uvažovaný pro celkový objem je roven součinu hodnot ve sloupcích 'Počet' * 'Objem tělesa'" + "\n" +
					"4) Sloupec 'Jednotky' řídí nastavení hodnoty objemu tělesa v každém jednotlivém řádku" + "\n" +
					"5) Po najetí na pole s celkovým výsledkem se zobrazí hodnota bez zaokrouhlování." + "\n");
				tsbInsert.ToolTipText = "Použít hodnotu objemu";
			}
			else if (m_druhPameti == DruhPameti.eHmotnosti)
			{
				lblVelicina.Text = "Hmotnost";
				this.Text = "SYLAVIO - Paměť: Hmotnost tělesa";
				ttHelp1.SetToolTip(btnImport, "Načte a připojí k aktuální paměti hmotností další objekty ze souboru se starší pamětí hmotností.");
				ttHelp1.SetToolTip(btnSave, "Uloží aktuální paměť hmotností do zvoleného souboru.");
				ttHelp1.SetToolTip(pbHelpIcon, "" +
					"1) Hodnota v poli CELKEM obsahuje celkovou hmotnost vypočtenou na základě hodnot ve sloupcích 'Operace', 'Počet' a 'Hmotnost tělesa'" + "\n" +
					"2) Sloupec 'Operace' řídí způsob práce s daným řádkem: " + "\n" +
					"      - PLUS = hmotnost tělesa v řádku je přičtena do celkové hmotnosti" + "\n" +
					"      - MÍNUS = hmotnost tělesa v řádku je odečtena od celkové hmotnosti" + "\n" +
					"      - NEUVAŽOVAT = hmotnost tělesa v řádku není zahrnuta do celkové hmotnosti" + "\n" +
					"3) Hmotnost tělesa v řádku uvažovaná pro celkovou hmotnost je rovna součinu hodnot ve sloupcích 'Počet' * 'Hmotnost tělesa'" + "\n" +
					"4) Sloupec 'Jednotky' řídí nastavení hodnoty hmotnosti tělesa v každém jednotlivém řádku" + "\n" +
					"5) Po najetí na pole s celkovým výsledkem se zobrazí hodnota bez zaokrouhlování." + "\n");
				tsbInsert.ToolTipText = "Použít hodnotu hmotnosti";
			}
		}

		/// <summary>
		/// Rebuilds the row panel from scratch. The parameter is forwarded unchanged to every row's
		/// fill method.
		/// </summary>
		private void NaplnRadkyPameti(bool bLzeVkladatPlochu)
		{
			ArrayList mojePameti;

			foreach (object ovladac in panelRadek.Controls)
				((Control)ovladac).Dispose();

			// Picks the shared list for the kind; any other enum value throws here, before any row
			// is created.
			if (m_druhPameti == DruhPameti.ePlochy)
				mojePameti = frmAplikace.PametPloch;
			else if (m_druhPameti == DruhPameti.eObjemy)
				mojePameti = frmAplikace.PametObjemu;
			else if (m_druhPameti == DruhPameti.eHmotnosti)
				mojePameti = frmAplikace.PametHmotnosti;
			else
				throw new Exception("Výjimka: neznámá hodnota '" + m_druhPameti.ToString() + "' v enumeratoru DruhPameti.");

			panelRadek.Controls.Clear();

			PametPlochy mojePamet;
			PametTelesa mojeTeleso;
			uiRadekPametiPlochy radek;
			// Counts panel rows separately from i, because for areas a single list entry can take
			// up several rows.
			int iIndexRadky = 0;

			for (int i = 0; i < mojePameti.Count; i++)
			{
				// The row position comes from the running row index, so segment rows added in the
				// previous pass push later entries further down.
				radek = VytvoritNovyRadek(iIndexRadky);
				panelRadek.Controls.Add(radek);
				iIndexRadky++;

				if (m_druhPameti == DruhPameti.ePlochy)
				{
					mojePamet = (PametPlochy)mojePameti[i];
					radek.NaplnPlochou(this, mojePamet, bLzeVkladatPlochu, null);

					// pokud jsou u radku segmenty na jejich ploch na jednotlive cásti plochy, je nutno je take vložit a rozmístit do panelRadku
					if (mojePamet.CastiPlochy.Count > 0 && mojePamet.TypOperaceSObjektem == TypOperace.eSegmenty)
					{
						foreach (PametPlochy plocha in mojePamet.CastiPlochy)
						{
							uiRadekPametiPlochy radekCasti = VytvoritNovyRadek(iIndexRadky++);
							panelRadek.Controls.Add(radekCasti);
							// The fourth argument links the part row to its parent row, which is
							// how deletion and the total recognise a segment row.
							radekCasti.NaplnPlochou(this, plocha, bLzeVkladatPlochu, radek);
						}
					}
				}
				else if (m_druhPameti == DruhPameti.eObjemy)
				{
					mojeTeleso = (PametTelesa)mojePameti[i];
					radek.NaplnObjem(this, mojeTeleso, bLzeVkladatPlochu);
				}
				else if (m_druhPameti == DruhPameti.eHmotnosti)
				{
					mojeTeleso = (PametTelesa)mojePameti[i];
					radek.NaplnHmotnost(this, mojeTeleso, bLzeVkladatPlochu);
				}
				else
				{
					throw new Exception("Výjimka: neznámá hodnota '" 
						+ m_druhPameti.ToString()
						+ "' v enumeratoru DruhPameti.");
				}
			}
		}


		#endregion

		#region Události

		#region Události menu

		/// <summary>
		/// Asks for confirmation, clears the whole list for the current kind, then rebuilds the
		/// rows (leaving an empty panel) and resets the total.
		/// </summary>
		private void btnVymazPameti_Click(object sender, EventArgs e)
		{
		
			dlgMessage newDlgMsg = new dlgMessage();

			newDlgMsg.Text = "Otázka";
			newDlgMsg.Message = "Opravdu si přejete vymazat všechny záznamy? Akce je nevratná.";
			// Puts the message box at a fixed offset from this window's top left corner.
			newDlgMsg.Location = new System.Drawing.Point(this.Location.X + 9, this.Location.Y + 35);

			if (this.TopMost) // pokud je dialog TopMost, pak jej musi byt i dialogove okno..jinak bude netvymazatelne
				newDlgMsg.TopMost = true;

			newDlgMsg.NastavitTypDialogu(TypDialogu.eQuestion);

			// Anything other than Yes, including closing the box, leaves the list untouched.
			if (DialogResult.Yes != newDlgMsg.ShowDialog())
				return;

			if (m_druhPameti == DruhPameti.ePlochy)
				frmAplikace.PametPloch.Clear();
			else if (m_druhPameti == DruhPameti.eObjemy)
				frmAplikace.PametObjemu.Clear();
			else if (m_druhPameti == DruhPameti.eHmotnosti)
				frmAplikace.PametHmotnosti.Clear();

			NaplnRadkyPameti(m_bLzeVkladatVelicinu);
			VypocetCelkemVeliciny();
		}

		private void lblWwwviklan_Click(object sender, EventArgs e)
		{
			// The page is formed from the label's own text plus a fixed path suffix.
			Global.OtevriSoubor(((Label)sender).Text + "/vitejte_jednotky.php");
		}

		private void label6_Click(object sender, EventArgs e)
		{
			Global.OtevriSoubor("mailto:info@vendor.example");
		}

		private void pbLogo_Click(object sender, EventArgs e)
		{
			Global.OtevriSoubor("www.vendor.example/vitejte_jednotky.php");
		}

		#endregion

		#region Události radků

		/// <summary>
		/// A value change on an area row can alter which rows exist, so area rows are
		/// resynchronised before the total is recomputed; volume and mass rows only need the total.
		/// </summary>
		private void uiRadekPametiPlochy_OdpovedZmenena(object sender, EventArgs e)
		{
			if ((sender is uiRadekPametiPlochy) && (m_druhPameti == DruhPameti.ePlochy))
				AktualizovatRadkyPametiPloch();

			VypocetCelkemVeliciny();
		}

		private void frmPametPlochy_Load(object sender, EventArgs e)
		{
			// Restores the saved window state before the height is limited, so the row-based
			// limits below take precedence over the stored size.
			Nastaveni.NactiStavOkna(this, false);

			UpravitVyskuDialogu();
		}

		private void frmPametPlochy_FormClosing(object sender, FormClosingEventArgs e)
		{
			Nastaveni.UlozStavOkna(this, false);
		}

		/// <summary>
		/// Deletes the entry behind the clicked row after confirmation. Entries are located by
		/// reference equality, so if the same object appeared twice only its first occurrence would
		/// be removed.
		/// </summary>
		private void uiRadekPametiPlochy_VymazRadku(object sender, EventArgs e)
		{
			
			dlgMessage newDlgMsg = new dlgMessage();
			newDlgMsg.Text = "Otázka";
			newDlgMsg.Message = "Opravdu si přejete vymazat záznam? Akce je nevratná.";
			newDlgMsg.Location = new System.Drawing.Point(this.Location.X + 9, this.Location.Y + 35);

			if (this.TopMost) // pokud je dialog TopMost, pak jej musi byt i dialogove okno..jinak bude netvymazatelne
				newDlgMsg.TopMost = true;

			newDlgMsg.NastavitTypDialogu(TypDialogu.eQuestion);

			if (DialogResult.Yes == newDlgMsg.ShowDialog())
			{
				if (m_druhPameti == DruhPameti.ePlochy)
				{

					uiRadekPametiPlochy radek = (uiRadekPametiPlochy)sender;

					// A top-level area row is removed from the shared list; a segment row is
					// removed only from its parent's part list, which leaves the parent entry in
					// place.
					if (radek.Rodic == null)
					{
						for (int i = 0; i < frmAplikace.PametPloch.Count; i++)
						{
							if (((PametPlochy)frmAplikace.PametPloch[i]) == radek.PlochaVpameti)
							{
								frmAplikace.PametPloch.RemoveAt(i);
								break;
							}
						}
					}
					else
					{
						for (int i = 0; i < radek.Rodic.PlochaVpameti.CastiPlochy.Count; i++)
						{
							if (((PametPlochy)radek.Rodic.PlochaVpameti.CastiPlochy[i]) == radek.PlochaVpameti)
							{
								radek.Rodic.PlochaVpameti.CastiPlochy.RemoveAt(i);
								break;
							}
						}
					}

					AktualizovatRadkyPametiPloch();
				}
				else if (m_druhPameti == DruhPameti.eObjemy)
				{

					PametTelesa telesoKVymazani = ((uiRadekPametiPlochy)sender).TelesoVpameti;
					PametTelesa telesoVSeznamu;

					for (int i = 0; i < frmAplikace.PametObjemu.Count; i++)
					{
						telesoVSeznamu = (PametTelesa)frmAplikace.PametObjemu[i];
						if (telesoVSeznamu == telesoKVymazani)
						{
							frmAplikace.PametObjemu.RemoveAt(i);
							break;
						}
					}

					// Rows are refilled in place instead of being rebuilt: each remaining row at
					// index i takes list item i, and surplus rows are counted and cut from the
					// end. Example: 3 rows, the middle one deleted, list now 2; rows 0 and 1 are
					// refilled with the two remaining items and the third row is removed.
					if (frmAplikace.PametObjemu.Count != panelRadek.Controls.Count)
					{
						int iPocetBeznychRadku = 0;

						for (int i = 0; i < panelRadek.Controls.Count; i++)
						{
							uiRadekPametiPlochy radek = (uiRadekPametiPlochy)panelRadek.Controls[i];

							if (frmAplikace.PametObjemu.Count < (i + 1))
								iPocetBeznychRadku++;
							else
							{
								telesoVSeznamu = (PametTelesa)frmAplikace.PametObjemu[i];
								radek.NaplnObjem(this, telesoVSeznamu, m_bLzeVkladatVelicinu);
							}
						}

						for (int i = 0; i < iPocetBeznychRadku; i++)
							panelRadek.Controls.RemoveAt(panelRadek.Controls.Count - 1);
					}
				}
				else if (m_druhPameti == DruhPameti.eHmotnosti)
				{

					PametTelesa pametTelesaKVymazani = ((uiRadekPametiPlochy)sender).TelesoVpameti;
					PametTelesa telesoVSeznamu;

					for (int i = 0; i < frmAplikace.PametHmotnosti.Count; i++)
					{
						telesoVSeznamu = (PametTelesa)frmAplikace.PametHmotnosti[i];
						if (telesoVSeznamu == pametTelesaKVymazani)
						{
							frmAplikace.PametHmotnosti.RemoveAt(i);
							break;
						}
					}

					// Same in-place refill and trimming as for volumes, run against the mass list.
					if (frmAplikace.PametHmotnosti.Count != panelRadek.Controls.Count)
					{
						int iPocetBeznychRadku = 0;

						for (int i = 0; i < panelRadek.Controls.Count; i++)
						{
							uiRadekPametiPlochy radek = (uiRadekPametiPlochy)panelRadek.Controls[i];

							if (frmAplikace.PametHmotnosti.Count < (i + 1))
								iPocetBeznychRadku++;
							else
							{
								telesoVSeznamu = (PametTelesa)frmAplikace.PametHmotnosti[i];
								radek.NaplnHmotnost(this, telesoVSeznamu, m_bLzeVkladatVelicinu);
							}
						}

						for (int i = 0; i < iPocetBeznychRadku; i++)
							panelRadek.Controls.RemoveAt(panelRadek.Controls.Count - 1);
					}
				}

				// Recomputed only on Yes; a cancelled delete changes neither rows nor total.
				VypocetCelkemVeliciny();
			}
		}

		/// <summary>
		/// Finds the entry in the top-level area list by reference and swaps it with its neighbour.
		/// Reverse over two items is a swap: for [A,B,C], moving B (i=1) up calls Reverse(0,2) and
		/// gives [B,A,C].
		/// </summary>
		private void PosunRadku(PametPlochy plocha, bool bNahoru)
		{
			for (int i = 0; i < frmAplikace.PametPloch.Count; i++)
			{
				if (((PametPlochy)frmAplikace.PametPloch[i]) == plocha)
				{
					if (bNahoru == true)
					{
						// Moving the first entry up or the last entry down throws instead of doing
						// nothing; segment parts are not in this list, so they cannot be moved
						// through this method.
						if (i == 0)
							throw new Exception (
								"Exception: Pokus o posunutí paměti plochy o pozici nahoru, ikdyž paměť je již první v paměti ploch.");
						frmAplikace.PametPloch.Reverse(i - 1, 2);
					}
					else
					{
						if (i == (frmAplikace.PametPloch.Count - 1))
							throw new Exception (
								"Exception: Pokus o posunutí paměti plochy o pozici dolu, ikdyž paměť je již poslední v paměti ploch.");
						frmAplikace.PametPloch.Reverse(i, 2);
					}
					break;
				}
			}

			// Refills every row from the reordered list, so any segment rows move together with
			// their parent.
			AktualizovatRadkyPametiPloch();
		}

		/// <summary>
		/// For volumes, panel rows and list entries share the same index, so the row index found
		/// here is also the list index used for the swap.
		/// </summary>
		private void PosunRadkuObjem(PametTelesa objem, bool bNahoru)
		{
			
			int iIndexRadkuKPosunu = -1, iIndexCilovehoRadku = -1;
			uiRadekPametiPlochy prochazenyRadek;

			for (int i = 0; i < panelRadek.Controls.Count; i++)
			{
				prochazenyRadek = (uiRadekPametiPlochy)panelRadek.Controls[i];
				if (objem == prochazenyRadek.TelesoVpameti)
				{
					iIndexRadkuKPosunu = i;
					break;
				}
			}

			if (bNahoru == true)
				iIndexCilovehoRadku = iIndexRadkuKPosunu - 1;
			else
				iIndexCilovehoRadku = iIndexRadkuKPosunu + 1;

			// A missing row (index -1) or a move past either end simply returns with nothing
			// changed, unlike the area version, which throws.
			if (iIndexRadkuKPosunu < 0 || iIndexCilovehoRadku < 0 ||
				iIndexRadkuKPosunu >= panelRadek.Controls.Count ||
				iIndexCilovehoRadku >= panelRadek.Controls.Count)
				return;

			// Both objects are read before the swap so the two rows can then be refilled
			// crosswise, which avoids rebuilding the panel.
			PametTelesa radkuKPosunuObjekt = ((uiRadekPametiPlochy)panelRadek.Controls[iIndexRadkuKPosunu]).TelesoVpameti;
			PametTelesa cilovyRadkuObjekt = ((uiRadekPametiPlochy)panelRadek.Controls[iIndexCilovehoRadku]).TelesoVpameti;

			// řádky odpovídají pořadí v paměti - prohodí se i v paměti (stejně jako u ploch)
			frmAplikace.PametObjemu.Reverse(Math.Min(iIndexRadkuKPosunu, iIndexCilovehoRadku), 2);

			((uiRadekPametiPlochy)panelRadek.Controls[iIndexRadkuKPosunu]).NaplnObjem(
				this, 
				cilovyRadkuObjekt,
				m_bLzeVkladatVelicinu);

			((uiRadekPametiPlochy)panelRadek.Controls[iIndexCilovehoRadku]).NaplnObjem(
				this,
				radkuKPosunuObjekt,
				m_bLzeVkladatVelicinu);
		}

		/// <summary>
		/// The mass counterpart of the volume move, using the same index checks and the same
		/// crosswise refill against the mass list.
		/// </summary>
		private void PosunRadkuHmotnost(PametTelesa teleso, bool bNahoru)
		{
			int iIndexRadkuKPosunu = -1, iIndexCilovehoRadku = -1;
			uiRadekPametiPlochy prochazenyRadek;

			for (int i = 0; i < panelRadek.Controls.Count; i++)
			{
				prochazenyRadek = (uiRadekPametiPlochy)panelRadek.Controls[i];
				if (teleso == prochazenyRadek.TelesoVpameti)
				{
					iIndexRadkuKPosunu = i;
					break;
				}
			}

			if (bNahoru == true)
				iIndexCilovehoRadku = iIndexRadkuKPosunu - 1;
			else
				iIndexCilovehoRadku = iIndexRadkuKPosunu + 1;

			if (iIndexRadkuKPosunu < 0 || iIndexCilovehoRadku < 0 ||
				iIndexRadkuKPosunu >= panelRadek.Controls.Count ||
				iIndexCilovehoRadku >= panelRadek.Controls.Count)
				return;

			PametTelesa radkuKPosunuObjekt = ((uiRadekPametiPlochy)panelRadek.Controls[iIndexRadkuKPosunu]).TelesoVpameti;
			PametTelesa cilovyRadkuObjekt = ((uiRadekPametiPlochy)panelRadek.Controls[iIndexCilovehoRadku]).TelesoVpameti;

			// řádky odpovídají pořadí v paměti - prohodí se i v paměti (stejně jako u ploch)
			frmAplikace.PametHmotnosti.Reverse(Math.Min(iIndexRadkuKPosunu, iIndexCilovehoRadku), 2);

			((uiRadekPametiPlochy)panelRadek.Controls[iIndexRadkuKPosunu]).NaplnHmotnost(
				this,
				cilovyRadkuObjekt,
				m_bLzeVkladatVelicinu);

			((uiRadekPametiPlochy)panelRadek.Controls[iIndexCilovehoRadku]).NaplnHmotnost(
				this,
				radkuKPosunuObjekt,
				m_bLzeVkladatVelicinu);
		}

		/// <summary>
		/// The handler passes the sender straight on as the memory object; the row control raises
		/// the event with that object as sender, not with itself.
		/// </summary>
		private void uiRadekPametiPlochy_PosuNahoru(object sender, EventArgs e)
		{
			if (m_druhPameti == DruhPameti.ePlochy)
				PosunRadku((PametPlochy)sender, true); //je nastaveno true => posuvat nahoru
			else if (m_druhPameti == DruhPameti.eObjemy)
				PosunRadkuObjem((PametTelesa)sender, true); //je nastaveno true => posuvat nahoru
			else if (m_druhPameti == DruhPameti.eHmotnosti)
				PosunRadkuHmotnost((PametTelesa)sender, true); //je nastaveno true => posuvat nahoru
		}

		private void uiRadekPametiPlochy_PosunDolu(object sender, EventArgs e)
		{
			if (m_druhPameti == DruhPameti.ePlochy)
				PosunRadku((PametPlochy)sender, false); //je nastaveno false => posuvat dolů
			else if (m_druhPameti == DruhPameti.eObjemy)
				PosunRadkuObjem((PametTelesa)sender, false); //je nastaveno false => posuvat dolů
			else if (m_druhPameti == DruhPameti.eHmotnosti)
				PosunRadkuHmotnost((PametTelesa)sender, false); //je nastaveno false => posuvat dolů
		}

		/// <summary>
		/// Returns the rounded total displayed in the box, converted back to a number, along with
		/// the unit selected in the combo; setting DialogResult closes the form when it is shown
		/// modally.
		/// </summary>
		private void tsbInsert_Click(object sender, EventArgs e)
		{
			m_jednotkyProVlozeni = cmbCelkemJednotky.Items[cmbCelkemJednotky.SelectedIndex].ToString();
			m_hodnotaVelicinyProVlozeni = Global.ToDouble(txtCelkemVelicina.Text);

			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Valid for the caller only after an OK result; it is otherwise 0.0.
		/// </summary>
		public double HodnotaVelicinyProVlozeni
		{
			get
			{
				return m_hodnotaVelicinyProVlozeni;
			}
		}

		public string JednotkyVelicinyProVlozeni
		{
			get
			{
				return m_jednotkyProVlozeni;
			}
		}

		/// <summary>
		/// Read by the caller after an Abort result when the dialog is working on areas.
		/// </summary>
		public PametPlochy VybranaPametPlochy
		{
			get
			{
				return m_vybranaPametPlochy;
			}
		}

		public PametTelesa VybranaPametTelesa
		{
			get
			{
				return m_vybranaPametTelesa;
			}
		}

		/// <summary>
		/// The area branch casts the sender without a type check; the solid branch accepts only a
		/// PametTelesa sender and otherwise ignores the event.
		/// </summary>
		private void uiRadekPametiPlochy_ObnovaObjektu(object sender, EventArgs e)
		{
			if (m_druhPameti == DruhPameti.ePlochy)
			{
				m_vybranaPametPlochy = (PametPlochy)sender;
				DialogResult = DialogResult.Abort;
			}
			else if (sender is PametTelesa)
			{
				m_vybranaPametTelesa = (PametTelesa)sender;
				DialogResult = DialogResult.Abort;
			}
		}

		/// <summary>
		/// Returns one row's value rather than the total, in the units stored with the entry and
		/// recalculated by the entry itself; the combo selection plays no part here.
		/// </summary>
		private void uiRadekPametiPlochy_VyberVeliciny(object sender, EventArgs e)
		{
			if (m_druhPameti == DruhPameti.ePlochy)
			{
				PametPlochy plocha = (PametPlochy)sender;

				m_jednotkyProVlozeni = plocha.JednPlochaPamet;
				m_hodnotaVelicinyProVlozeni = plocha.VratPrepocitanouPlochu();

				DialogResult = DialogResult.OK;
			}
			else if (sender is PametTelesa)
			{
				if (m_druhPameti == DruhPameti.eObjemy)
				{
					PametTelesa teleso = (PametTelesa)sender;
					m_jednotkyProVlozeni = teleso.JednObjemuPamet;
					m_hodnotaVelicinyProVlozeni = teleso.VratPrepocitanyObjem();

					DialogResult = DialogResult.OK;
				}
				else if (m_druhPameti == DruhPameti.eHmotnosti)
				{
					PametTelesa teleso = (PametTelesa)sender;
					m_jednotkyProVlozeni = teleso.JednHmotnostiPamet;
					m_hodnotaVelicinyProVlozeni = teleso.VratPrepocitanouHmotnost();

					DialogResult = DialogResult.OK;
				}
			}
		}

		/// <summary>
		/// Refuses to save an empty list and reports an error only when the selected file could not
		/// be written; cancelling the file dialog does nothing.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			dlgMessage newDlgMsg = new dlgMessage();

			newDlgMsg.Text = "Chyba ukládání";
			newDlgMsg.Message = "";
			newDlgMsg.Location = new System.Drawing.Point(this.Location.X + 9, this.Location.Y + 35);

			if (this.TopMost) // pokud je dialog TopMost, pak jej musi byt i dialogove okno..jinak bude netvymazatelne
				newDlgMsg.TopMost = true;

			if (m_druhPameti == DruhPameti.ePlochy)
			{
				if (frmAplikace.PametPloch.Count == 0)
				{
					newDlgMsg.Message = "Paměť ploch je prázdná.";
					newDlgMsg.ShowDialog();
					return;
				}

				if (sfdUlozeniPloch.ShowDialog() == DialogResult.OK)
				{
					// The message dialog is handed to Ukladani, so the saving code can report
					// through that same box before the generic failure text appears.
					if (!new Ukladani(newDlgMsg).UlozPametPloch(sfdUlozeniPloch.FileName, frmAplikace.PametPloch))
					{
						newDlgMsg.Message = "Nepodařilo se uložit paměť ploch do souboru.";
						newDlgMsg.ShowDialog();
						return;
					}
				}
			}
			else if (m_druhPameti == DruhPameti.eObjemy)
			{
				if (frmAplikace.PametObjemu.Count == 0)
				{
					newDlgMsg.Message = "Paměť objemu je prázdná.";
					newDlgMsg.ShowDialog();
					return;
				}

				if (sfdUlozeniObjemu.ShowDialog() == DialogResult.OK)
				{
					if (!new Ukladani(newDlgMsg).UlozPametObjemu(sfdUlozeniObjemu.FileName, frmAplikace.PametObjemu))
					{
						newDlgMsg.Message = "Nepodařilo se uložit paměť objemů do souboru.";
						newDlgMsg.ShowDialog();
						return;
					}
				}
			}
			else if (m_druhPameti == DruhPameti.eHmotnosti)
			{
				if (frmAplikace.PametHmotnosti.Count == 0)
				{
					newDlgMsg.Message = "Paměť hmotnosti je prázdná.";
					newDlgMsg.ShowDialog();
					return;
				}

				if (sfdUlozeniHmotnosti.ShowDialog() == DialogResult.OK)
				{
					if (!new Ukladani(newDlgMsg).UlozPametHmotnosti(sfdUlozeniHmotnosti.FileName, frmAplikace.PametHmotnosti))
					{
						newDlgMsg.Message = "Nepodařilo se uložit paměť hmotnosti do souboru.";
						newDlgMsg.ShowDialog();
					}
				}
			}

		}

		/// <summary>
		/// Import adds the entries from a file to the current list. Whether anything arrived is
		/// judged by comparing the list count before and after the load, not by the load's return
		/// value.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			dlgMessage newDlgMsg = new dlgMessage();

			newDlgMsg.Text = "Chyba načítání";
			newDlgMsg.Message = "";
			newDlgMsg.Location = new System.Drawing.Point(this.Location.X + 9, this.Location.Y + 35);

			if (this.TopMost) // pokud je dialog TopMost, pak jej musi byt i dialogove okno..jinak bude netvymazatelne
				newDlgMsg.TopMost = true;

			if (m_druhPameti == DruhPameti.ePlochy)
			{
				int iPocetZaznamu = frmAplikace.PametPloch.Count;

				// The file must still exist after the dialog closes; otherwise nothing is loaded
				// and no message is shown.
				if (ofdNacteniPloch.ShowDialog() == DialogResult.OK && File.Exists(ofdNacteniPloch.FileName))
				{
					Ukladani newUkladani = new Ukladani(newDlgMsg);

					if (!newUkladani.NacistPametPloch(ofdNacteniPloch.FileName))
					{
						newDlgMsg.Message = "Nepodařilo se načíst ze souboru pamět ploch.";
						newDlgMsg.ShowDialog();
						return;
					}

					// When the count did not change the file held no usable entries: the rows stay
					// as they are and only a notice is shown.
					if (iPocetZaznamu != frmAplikace.PametPloch.Count)
					{
						AktualizovatRadkyPametiPloch();
						UpravitVyskuDialogu();
					}
					else
					{
						newDlgMsg.Message = "V souboru nebyl nalezen žádný objekt s plochou.";
						newDlgMsg.ShowDialog();
					}
				}
			}
			else if (m_druhPameti == DruhPameti.eObjemy)
			{
				int iPocetZaznamu = frmAplikace.PametObjemu.Count;

				if (ofdNacteniObjemu.ShowDialog() == DialogResult.OK && File.Exists(ofdNacteniObjemu.FileName))
				{
					Ukladani newUkladani = new Ukladani(newDlgMsg);
					if (!newUkladani.NacistPametObjemu(ofdNacteniObjemu.FileName))
					{
						newDlgMsg.Message = "Nepodařilo se načíst ze souboru pamět objemů.";
						newDlgMsg.ShowDialog();
						return;
					}

					if (iPocetZaznamu != frmAplikace.PametObjemu.Count)
					{
						AktualizujRadkyPametiObjemu();
						UpravitVyskuDialogu();
					}
					else
					{
						newDlgMsg.Message = "V souboru nebyl nalezen žádný objekt s tělesem.";
						newDlgMsg.ShowDialog();
					}
				}
			}
			else if (m_druhPameti == DruhPameti.eHmotnosti)
			{
				int iPocetZaznamu = frmAplikace.PametHmotnosti.Count;

				if (ofdNacteniHmotnosti.ShowDialog() == DialogResult.OK &&
					File.Exists(ofdNacteniHmotnosti.FileName))
				{
					Ukladani newUkladani = new Ukladani(newDlgMsg);
					if (!newUkladani.NacistPametHmotnosti(ofdNacteniHmotnosti.FileName))
					{
						newDlgMsg.Message = "Nepodařilo se načíst ze souboru pamět hmotností.";
						newDlgMsg.ShowDialog();
						return;
					}

					if (iPocetZaznamu != frmAplikace.PametHmotnosti.Count)
					{
						AktualizujRadkyPametiHmotnosti();
						UpravitVyskuDialogu();
					}
					else
					{
						newDlgMsg.Message = "V souboru nebyl nalezen žádný objekt s tělesem.";
						newDlgMsg.ShowDialog();
					}
				}
			}

			// Runs on every path that reaches the end, including a cancelled file dialog.
			VypocetCelkemVeliciny();

		}

		/// <summary>
		/// Only grows or refills the rows: each list item i is put into row i and missing rows are
		/// added, but surplus rows are never removed, so it relies on the list not having become
		/// shorter than the panel.
		/// </summary>
		private void AktualizujRadkyPametiObjemu()
		{
			
			if (frmAplikace.PametObjemu.Count != panelRadek.Controls.Count)
			{
				// The panel is hidden while rows are added and refilled, then shown again once all
				// are updated.
				panelRadek.Visible = false;

				for (int i = 0; i < frmAplikace.PametObjemu.Count; i++)
				{
					if (panelRadek.Controls.Count <= i)
						panelRadek.Controls.Add(VytvoritNovyRadek(i));

					uiRadekPametiPlochy radek = (uiRadekPametiPlochy)panelRadek.Controls[i];
					PametTelesa teleso = (PametTelesa)frmAplikace.PametObjemu[i];
					radek.NaplnObjem(this, teleso, m_bLzeVkladatVelicinu);
				}

				panelRadek.Visible = true;
			}
		}

		/// <summary>
		/// Mass counterpart of the volume refill above, also only adding rows and never removing
		/// them.
		/// </summary>
		private void AktualizujRadkyPametiHmotnosti()
		{
			if (frmAplikace.PametHmotnosti.Count != panelRadek.Controls.Count)
			{
				panelRadek.Visible = false;

				for (int i = 0; i < frmAplikace.PametHmotnosti.Count; i++)
				{
					if (panelRadek.Controls.Count <= i)
						panelRadek.Controls.Add(VytvoritNovyRadek(i));
					uiRadekPametiPlochy radek = (uiRadekPametiPlochy)panelRadek.Controls[i];
					PametTelesa teleso = (PametTelesa)frmAplikace.PametHmotnosti[i];

					radek.NaplnHmotnost(this, teleso, m_bLzeVkladatVelicinu);
				}

				panelRadek.Visible = true;
			}
		}


		/// <summary>
		/// Limits the window height to the rows that exist and tries for room for 15 of them. With
		/// 23 pixel rows the factor is 1 and the fixed part is 152; with 4 rows the maximum is
		/// 152+92=244, below the desired 152+345=497, so the height becomes 244. With 20 rows the
		/// maximum is 612: a height of 300 grows to 497 and a height of 700 shrinks to 612.
		/// </summary>
		private void UpravitVyskuDialogu()
		{
			// A temporary row is created just to read the real row height, so the layout stays
			// correct when rows are scaled away from 23 pixels.
			int iPocetPixeluRadku = new uiRadekPametiPlochy().Height;
			double dKoeficient = ((double)iPocetPixeluRadku) / 23.0; // 23 pixelů činí jednu ráku
			int iVyskaBezRadku = (int)(152.0 * dKoeficient);

			// An empty list still keeps room for one row.
			int iMaximalniMaxVyskaDialogu = iVyskaBezRadku + iPocetPixeluRadku;

			if (m_druhPameti == DruhPameti.ePlochy)
			{
				// The panel's row count is used rather than the list count, because for areas
				// segment rows make the panel longer than the list.
				if (frmAplikace.PametPloch.Count != 0)
					iMaximalniMaxVyskaDialogu = iVyskaBezRadku + (panelRadek.Controls.Count * iPocetPixeluRadku);
			}
			else if (m_druhPameti == DruhPameti.eObjemy)
			{
				if (frmAplikace.PametObjemu.Count != 0)
					iMaximalniMaxVyskaDialogu = iVyskaBezRadku + (panelRadek.Controls.Count * iPocetPixeluRadku);
			}
			else if (m_druhPameti == DruhPameti.eHmotnosti)
			{
				if (frmAplikace.PametHmotnosti.Count != 0)
					iMaximalniMaxVyskaDialogu = iVyskaBezRadku + (panelRadek.Controls.Count * iPocetPixeluRadku);
			}

			int iPozadovanaVyskaDialogu = iVyskaBezRadku + (15 * iPocetPixeluRadku);

			MaximumSize = new Size(Int32.MaxValue, iMaximalniMaxVyskaDialogu);

			if (Height > iMaximalniMaxVyskaDialogu ||
				iMaximalniMaxVyskaDialogu < iPozadovanaVyskaDialogu)
				Height = iMaximalniMaxVyskaDialogu;
			else if (Height < iPozadovanaVyskaDialogu)
				Height = iPozadovanaVyskaDialogu;

		}

		/// <summary>
		/// Gives the number of panel rows the area list needs: one per entry plus one per part of
		/// every entry in segment mode. Example: entries with 0, 3 (segments) and 2 (not segments)
		/// parts need 1+4+1=6 rows.
		/// </summary>
		private int ZjistitPocetRadkuPametiPloch()
		{
			int iPocetRadku = 0;

			foreach (PametPlochy plocha in frmAplikace.PametPloch)
			{
				iPocetRadku++;

				if (plocha.TypOperaceSObjektem == TypOperace.eSegmenty)
					iPocetRadku += plocha.CastiPlochy.Count;
			}

			return iPocetRadku;
		}

		/// <summary>
		/// Brings the area rows in line with the list by reusing existing rows in order, creating
		/// missing ones, and first dropping rows from the end beyond the needed count.
		/// </summary>
		private void AktualizovatRadkyPametiPloch ()
		{
			int iPocetPamatiPloch = ZjistitPocetRadkuPametiPloch();

			// tady je potreba overit zda nahodou neni v panelRadek mene nez hodnota poctu ploch (napr. po smazani pamatiploch)..to se musi overit prvni
			if (panelRadek.Controls.Count > iPocetPamatiPloch)
				for (int i = panelRadek.Controls.Count - 1; i >= iPocetPamatiPloch; i--)
					panelRadek.Controls.RemoveAt(i);

			uiRadekPametiPlochy radek;
			int iIndex = 0;

			foreach (PametPlochy plocha in frmAplikace.PametPloch)
			{
				if (iIndex >= panelRadek.Controls.Count)
					panelRadek.Controls.Add(VytvoritNovyRadek(iIndex));

				radek = (uiRadekPametiPlochy)panelRadek.Controls[iIndex++];
				radek.NaplnPlochou(this, plocha, m_bLzeVkladatVelicinu, null);

				if (plocha.CastiPlochy.Count > 0 && plocha.TypOperaceSObjektem == TypOperace.eSegmenty)
				{
					foreach (PametPlochy castPlochy in plocha.CastiPlochy)
					{
						if (iIndex >= panelRadek.Controls.Count)
							panelRadek.Controls.Add(VytvoritNovyRadek(iIndex));

						uiRadekPametiPlochy radekSegmentu = (uiRadekPametiPlochy)panelRadek.Controls[iIndex++];
						// Passing the parent row keeps the link that the total and deletion rely
						// on; rows that were reused lose any earlier link because every fill sets
						// it again.
						radekSegmentu.NaplnPlochou(this, castPlochy, m_bLzeVkladatVelicinu, radek);
					}
				}
			}
		}

		/// <summary>
		/// Builds one row at its slot in the stack and connects all row events to this form.
		/// </summary>
		private uiRadekPametiPlochy VytvoritNovyRadek(int indexRadky)
		{

			uiRadekPametiPlochy radek = new uiRadekPametiPlochy();

			radek.Anchor =
				AnchorStyles.Top |
				AnchorStyles.Left |
				AnchorStyles.Right;

			radek.BackColor = System.Drawing.SystemColors.ControlLightLight;
			// Rows inside the auto-scrolling panel are placed relative to the visible area, so the
			// current scroll offset is subtracted. Example: height 23, index 5, scrolled by 46
			// gives y=69.
			radek.Location = new System.Drawing.Point(0, 
				(indexRadky * (radek.Height)) - panelRadek.VerticalScroll.Value);
			radek.Name = "radek" + (indexRadky + 1).ToString();
			radek.TabIndex = (indexRadky + 1);

			radek.OdpovedZmenena += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_OdpovedZmenena);
			radek.VymazRadku += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_VymazRadku);
			radek.PosuNahoru += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_PosuNahoru);
			radek.PosunDolu += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_PosunDolu);
			radek.ObnovaObjektu += new OdpovedZmenenaEventHandler(this.uiRadekPametiPlochy_ObnovaObjektu);
			radek.VyberPameti += new OdpovedZmenenaEventHandler(
				this.uiRadekPametiPlochy_VyberVeliciny);
			// Only rows created here raise ZmenaOperace to the form; the designer row never has
			// this event connected, but it is disposed before use.
			radek.ZmenaOperace += new OdpovedZmenenaEventHandler(
				this.radek_ZmenaOperace);

			return radek;
		}

		/// <summary>
		/// An area row's operation can switch segments on or off, which changes how many rows
		/// exist, so the rows are rebuilt and the height adjusted before the total.
		/// </summary>
		private void radek_ZmenaOperace(object sender, EventArgs e)
		{

			if (m_druhPameti == DruhPameti.ePlochy)
			{
				AktualizovatRadkyPametiPloch();
				UpravitVyskuDialogu();

				VypocetCelkemPlochy();
			}
			else if (m_druhPameti == DruhPameti.eObjemy)
				VypocetCelkemObjemu();
			else if (m_druhPameti == DruhPameti.eHmotnosti)
				VypocetCelkemHmotnosti();

		}

		#endregion

		#region Výpočty celkové hodnoty

		#region Založení a přepočty seznamů jednotek

		/// <summary>
		/// The SI unit name is looked up in the freshly filled combo; if it is not found, the first
		/// unit is selected. Setting SelectedIndex fires the change handler, which is why m_bStart
		/// is still true at this point.
		/// </summary>
		private void NaplnCmbCelkemJednotky()
		{
			cmbCelkemJednotky.Items.Clear();

			string nazevJednotkyDefaultnejeNastavene;
			ArrayList seznamNazvuJednotek;

			if (m_druhPameti == DruhPameti.ePlochy)
			{
				JednObsahu jednotkyObsahuProVypocet = new JednObsahu();
				seznamNazvuJednotek = jednotkyObsahuProVypocet.NazvyJednotek;
				nazevJednotkyDefaultnejeNastavene = jednotkyObsahuProVypocet.JmenoSIjednotky;
			}
			else if (m_druhPameti == DruhPameti.eObjemy)
			{
				JednObjemu jednotkyObjemuProVypocet = new JednObjemu();
				seznamNazvuJednotek = jednotkyObjemuProVypocet.NazvyJednotek;
				nazevJednotkyDefaultnejeNastavene = jednotkyObjemuProVypocet.JmenoSIjednotky;
			}
			else if (m_druhPameti == DruhPameti.eHmotnosti)
			{
				JednHmotnosti jednotkyHmotnostiProVypocet = new JednHmotnosti();
				seznamNazvuJednotek = jednotkyHmotnostiProVypocet.NazvyJednotek;
				nazevJednotkyDefaultnejeNastavene = jednotkyHmotnostiProVypocet.JmenoSIjednotky;
			}
			else
			{
				throw new Exception("Výjimka: neznámá hodnota '"
					+ m_druhPameti.ToString()
					+ "' v enumeratoru DruhPameti.");
			}



			string pomNazevJednotky;

			for (int i = 0; i < seznamNazvuJednotek.Count; i++)
			{
				pomNazevJednotky = seznamNazvuJednotek[i].ToString();
				cmbCelkemJednotky.Items.Add(pomNazevJednotky);
			}

			int iZmenNaJednotkyS = cmbCelkemJednotky.FindString(nazevJednotkyDefaultnejeNastavene);
			if (iZmenNaJednotkyS < 0)
				iZmenNaJednotkyS = 0;

			cmbCelkemJednotky.SelectedIndex = iZmenNaJednotkyS;
		}

		#endregion

		#region Výpočty celkové hodnoty objektů paměti

		/// <summary>
		/// Sums count times converted size over every area row: PLUS adds, MINUS subtracts, and
		/// everything else adds nothing. Example: a PLUS row with count 2 whose converted size is 3
		/// adds 6; a MINUS row with count 1 and size 1 subtracts 1; the total is 5.
		/// </summary>
		private void VypocetCelkemPlochy()
		{
			if (m_bStart)
				return;

			double dCelkemPlocha = 0;
			string sJednotkyVypoctu = cmbCelkemJednotky.Items[cmbCelkemJednotky.SelectedIndex].ToString();
			JednObsahu jd = new JednObsahu();
			uiRadekPametiPlochy radek;

			double dOperace = 0.0; // 1 => PLUS, -1 = MINUS, 0 = neuvazovat nebo segmenty

			for (int i = 0; i < panelRadek.Controls.Count; i++)
			{
				radek = (uiRadekPametiPlochy)panelRadek.Controls[i];

				// A parent in segment mode falls into the zero branch, so its area is counted only
				// through its part rows.
				if (radek.PlochaVpameti.TypOperaceSObjektem == TypOperace.eScitani)
					dOperace = 1.0;
				else if (radek.PlochaVpameti.TypOperaceSObjektem == TypOperace.eOdcitani)
					dOperace = -1.0;
				else
					dOperace = 0; // prvek ze skupiny segmenty je nutno ignorovat

				// A part row counts only while its parent is in segment mode; this stops parts
				// from being added on top of a parent that is already counted as a whole.
				if (radek.Rodic != null && 
					radek.Rodic.PlochaVpameti.TypOperaceSObjektem != TypOperace.eSegmenty)
					dOperace = 0.0; // segment radku, ktery neni segmentovany, je nutno ignorovat

				dCelkemPlocha += dOperace *
					(radek.PlochaVpameti.PocetPamet
					* jd.VratHodnotu(sJednotkyVypoctu, 
						radek.PlochaVpameti.JednPlochaPamet,
						radek.VelikostPametiVkontrolce));
			}

			// The tooltip carries the full unrounded sum grouped by thousands plus the unit, while
			// the box shows the rounded value, and tsbInsert_Click reads that rounded value.
			ttInfo.SetToolTip(txtCelkemVelicina, Global.VratCisloOddeleneMezeramiPoTisicich(
				dCelkemPlocha.ToString()) + " " + sJednotkyVypoctu);

			txtCelkemVelicina.Text = Global.Zaokrouhleni(dCelkemPlocha).ToString();
		}

		/// <summary>
		/// Same signed sum as for areas, but over volume entries with no parent checks, since
		/// volume rows are never segment rows.
		/// </summary>
		private void VypocetCelkemObjemu()
		{
			if (m_bStart)
				return;

			double dCelkemVelicina = 0;
			string sJednotkyVypoctu = cmbCelkemJednotky.Items[cmbCelkemJednotky.SelectedIndex].ToString();
			JednObjemu jd = new JednObjemu();
			uiRadekPametiPlochy radek;
			double dOperace = 0.0; // 1 => plus, -1 = minus, 0 = neuvazovat

			for (int i = 0; i < panelRadek.Controls.Count; i++)
			{
				radek = (uiRadekPametiPlochy)panelRadek.Controls[i];

				if (radek.TelesoVpameti.TypOperaceSObjektem == TypOperace.eScitani)
					dOperace = 1.0;
				else if (radek.TelesoVpameti.TypOperaceSObjektem == TypOperace.eOdcitani)
					dOperace = -1.0;
				else
					dOperace = 0.0; // u objemu nemohou byt prvky segmentu, takze nemame test na nemoznost segmentu

				dCelkemVelicina += dOperace *
					(radek.TelesoVpameti.PocetPamet 
					* jd.VratHodnotu(sJednotkyVypoctu,
						radek.TelesoVpameti.JednObjemuPamet,
						radek.VelikostPametiVkontrolce));
			}

			ttInfo.SetToolTip(txtCelkemVelicina, Global.VratCisloOddeleneMezeramiPoTisicich(
				dCelkemVelicina.ToString()) + " " + sJednotkyVypoctu);

			txtCelkemVelicina.Text = Global.Zaokrouhleni(dCelkemVelicina).ToString();
		}

		/// <summary>
		/// Mass version of the same signed sum, converting with the mass unit table.
		/// </summary>
		private void VypocetCelkemHmotnosti()
		{
			if (m_bStart)
				return;

			double dCelkemVelicina = 0;
			string sJednotkyVypoctu = cmbCelkemJednotky.Items[cmbCelkemJednotky.SelectedIndex].ToString();
			JednHmotnosti jd = new JednHmotnosti();
			uiRadekPametiPlochy radek;
			double dOperace = 0.0; // 1 => plus, -1 = minus, 0 = neuvazovat

			for (int i = 0; i < panelRadek.Controls.Count; i++)
			{
				radek = (uiRadekPametiPlochy)panelRadek.Controls[i];

				if (radek.TelesoVpameti.TypOperaceSObjektem == TypOperace.eScitani)
					dOperace = 1.0;
				else if (radek.TelesoVpameti.TypOperaceSObjektem == TypOperace.eOdcitani)
					dOperace = -1.0;
				else
					dOperace = 0.0; // u hmotnosti nemohou byt prvky segmentu, takze nemame test na nemoznost segmentu

				dCelkemVelicina += dOperace *
					(radek.TelesoVpameti.PocetPamet
					* jd.VratHodnotu(sJednotkyVypoctu,
						radek.TelesoVpameti.JednHmotnostiPamet,
						radek.VelikostPametiVkontrolce));
			}

			ttInfo.SetToolTip(txtCelkemVelicina, Global.VratCisloOddeleneMezeramiPoTisicich(
				dCelkemVelicina.ToString()) + " " + sJednotkyVypoctu);

			txtCelkemVelicina.Text = Global.Zaokrouhleni(dCelkemVelicina).ToString();
		}

		/// <summary>
		/// Every total path runs through here; while m_bStart is true each target returns without
		/// touching the box or its tooltip.
		/// </summary>
		private void VypocetCelkemVeliciny()
		{
			if (m_druhPameti == DruhPameti.ePlochy)
				VypocetCelkemPlochy();
			else if (m_druhPameti == DruhPameti.eObjemy)
				VypocetCelkemObjemu();
			else if (m_druhPameti == DruhPameti.eHmotnosti)
				VypocetCelkemHmotnosti();
		}

		#endregion

		/// <summary>
		/// The tooltip is drawn by the form itself so the back and fore colours set on ttInfo are
		/// used.
		/// </summary>
		private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
		{
			
			e.DrawBackground();
			e.DrawBorder();
			e.DrawText();
		}

		/// <summary>
		/// The unit's description, looked up by its name, becomes the combo's tooltip, and the
		/// total is recomputed in the newly selected unit.
		/// </summary>
		private void cmbCelkemJednotky_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (m_druhPameti == DruhPameti.ePlochy)
			{
				JednObsahu jednotkyObsahuVlastnostiKomponenty = new JednObsahu();
				ttInfo.SetToolTip(cmbCelkemJednotky, jednotkyObsahuVlastnostiKomponenty.Popisy[
					cmbCelkemJednotky.Items[cmbCelkemJednotky.SelectedIndex].ToString()].ToString());
			}
			else if (m_druhPameti == DruhPameti.eObjemy)
			{
				JednObjemu jednotkyObjemuVlastnostiKomponenty = new JednObjemu();
				ttInfo.SetToolTip(cmbCelkemJednotky, jednotkyObjemuVlastnostiKomponenty.Popisy[
					cmbCelkemJednotky.Items[cmbCelkemJednotky.SelectedIndex].ToString()].ToString());
			}
			else if (m_druhPameti == DruhPameti.eHmotnosti)
			{
				JednHmotnosti jednotkyHmotnostiVlastnostiKomponenty = new JednHmotnosti();
				ttInfo.SetToolTip(cmbCelkemJednotky, jednotkyHmotnostiVlastnostiKomponenty.Popisy[
					cmbCelkemJednotky.Items[cmbCelkemJednotky.SelectedIndex].ToString()].ToString());
			}
			
			VypocetCelkemVeliciny();
		}

		#endregion

		#endregion



	}
}

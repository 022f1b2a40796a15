/*
 * Runs the solid-geometry calculator panel: a drop-down picks one of twelve solid input controls,
 * and the results area shows surface, volume and mass in the units chosen in five unit combo
 * boxes. The constructor fills the solid dictionary first and then the combo boxes, because
 * selecting their defaults already raises the change handlers, which read that dictionary. Each
 * calculation asks the visible control for a Teleso and passes it to NastavitNovyVysledek, which
 * scales by the length unit, derives mass from density, converts to the target units and fills
 * text boxes and tooltips. Unit and density handlers recalculate only while all three result boxes
 * are non-empty; NovyVypocet clears them and so stops that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using melnoTix.obrazceKontrolky;
using telesa;
using melnoTix.telesaKontrolky;


namespace melnoTix {
    public partial class uiTelesa : UserControl {

		#region Private deklarace

		/// <summary>
		/// True after NastavitNovyVysledek has shown a result and false after NovyVypocet; closing
		/// the context menu recalculates only while it is true.
		/// </summary>
		private bool m_bvypocetProveden;
		/// <summary>
		/// Required by pictureBox1_Click, which reads its exe path and TopMost, so Aplikace must be
		/// set before the density library is opened.
		/// </summary>
		private frmAplikace m_aplikace;

		/// <summary>
		/// These texts are both the dictionary keys and the items of cmbTelesa, so a renamed text
		/// must stay identical in both places and in ObnovitTeleso(PametTelesa).
		/// </summary>
		const string ID_Valec = "Válec";
		const string ID_Krychle = "Krychle";
		const string ID_Kvadr = "Kvádr";
		const string ID_Koule = "Koule";
		const string ID_KolmyHranol = "Hranol kolmý";
		const string ID_RotacniKuzel = "Kužel rotační";
		const string ID_TrojbokyHranol = "Hranol 3-boký";
		const string ID_CtyrbokyJehlan = "Jehlan 4-boký";
		const string ID_Jehlan = "Jehlan pravidelný";
		const string ID_KulovaUsec = "Kulová úseč";
		const string ID_KulovaVrstva = "Kulová vrstva";
		const string ID_KulovaVysec = "Kulová výseč";

		/// <summary>
		/// Same text as ID_Valec, so it selects the cylinder control on start and is the control
		/// that ObnovitTeleso(Teleso) always forwards to.
		/// </summary>
		const string DEFAULT_TELESO = "Válec";

		private Dictionary<string, ITeleso> m_mozneTelesa = new Dictionary<string, ITeleso>(); //Dictionary je obobné jako list, ale s možností asociování klíče ke každé položce

        /// <summary>
        /// These four are filled only from the density library dialog, and the last three are
        /// passed back to it on its next opening.
        /// </summary>
        private double m_hustota = 1;
        private double m_hustotaKoeficient = 1;
        private string m_hustotaSkupina = "";
        private string m_hustotaMaterial = "";

		#endregion

        /// <summary>
        /// Order matters: controls must exist before the dictionary references them, and the
        /// dictionary must be filled before nastavitObjektyKontrolky selects defaults that fire
        /// handlers looking up keys.
        /// </summary>
        public uiTelesa() {
            InitializeComponent();

            // Set before the lists are filled, since selecting the default length unit raises the
            // length handler, which passes this combo box to every solid control.
            cmbJednotkyDelky.Tag = TypJednotek.eDelka;

            nastavitMozneTelesa();
            nastavitObjektyKontrolky();

            m_bvypocetProveden = false;

            // Nastavit nějaký výchozí tooltip, aby šly ty delší výsledky oddělovat mezerami
            ttInfo.SetToolTip(txbPlocha, txbPlocha.Text);
            ttInfo.SetToolTip(txbObjem, txbObjem.Text);
        }

        /// <summary>
        /// Registers every solid control under its display text; a duplicate key would make
        /// Dictionary.Add throw in the constructor.
        /// </summary>
        private void nastavitMozneTelesa()
        {
			m_mozneTelesa.Add(ID_TrojbokyHranol, ucTrojbokyHranol);
			m_mozneTelesa.Add(ID_CtyrbokyJehlan, ucCtyrbokyJehlan);
			m_mozneTelesa.Add(ID_KolmyHranol, ucKolmyHranol);
			m_mozneTelesa.Add(ID_Koule, ucKoule);
			m_mozneTelesa.Add(ID_Krychle, ucKrychle);
			m_mozneTelesa.Add(ID_KulovaUsec, ucKulovaUsec);
			m_mozneTelesa.Add(ID_KulovaVrstva, ucKulovaVrstva);
			m_mozneTelesa.Add(ID_KulovaVysec, ucKulovaVysec);
			m_mozneTelesa.Add(ID_Kvadr, ucKvadr);
			m_mozneTelesa.Add(ID_Jehlan, ucJehlan);
			m_mozneTelesa.Add(ID_RotacniKuzel, ucRotacniKuzel);
			m_mozneTelesa.Add(ID_Valec, ucValec);
        }

        /// <summary>
        /// Clears and refills all six combo boxes, so calling it again rebuilds them instead of
        /// duplicating items.
        /// </summary>
        private void nastavitObjektyKontrolky() {
            //posebrat kolekci jmen rozevíracích seznamů
            cmbTelesa.Items.Clear();
			cmbJednotkyDelky.Items.Clear();
			cmbJednotkyObjem.Items.Clear();
			cmbJednotkyPlocha.Items.Clear();
            cmbJednotkyHmotnost.Items.Clear();
            cmbJednotkyHustota.Items.Clear();

			foreach (string jmeno in m_mozneTelesa.Keys) {
				cmbTelesa.Items.Add(jmeno);
				((UserControl)m_mozneTelesa[jmeno]).Tag = this;
			}
			// cmbTelesa is sorted in the designer, so display order is alphabetical whatever the
			// dictionary order; this assignment raises cmbTelesa_SelectedIndexChanged and shows
			// the default control.
			cmbTelesa.SelectedItem = DEFAULT_TELESO;

            //Celkem pouze kvůli tomu, že nedokážu ptát statickou instanci třídy Jednotka na jejich seznam jednotek
			var jednotkyDelek = new JednDelky();
			var jednotkyPlochy= new JednObsahu();
			var jednotkyObjemu = new JednObjemu();
			var jednotkyHmotnosti = new JednHmotnosti();
			var jednotkyHustoty = new JednHustoty();

			// Every unit name except that exact literal is listed; the same filter is repeated for
			// each of the five unit groups below.
			foreach (string jmeno in jednotkyDelek.NazvyJednotek) {
				if (jmeno != "', \"") {
					cmbJednotkyDelky.Items.Add(jmeno);
				}
			}
			// Preselects the SI unit; if the list lacks that name the helper leaves the selection
			// unchanged.
			VybratHodnotuComboBoxu(cmbJednotkyDelky, jednotkyDelek.JmenoSIjednotky);

            //posebrat kolekci jmen rozevíracích seznamů
			foreach (string jmeno in jednotkyPlochy.NazvyJednotek) {
				if (jmeno != "', \"") {
					cmbJednotkyPlocha.Items.Add(jmeno);
				}
			}
			VybratHodnotuComboBoxu(cmbJednotkyPlocha, jednotkyPlochy.JmenoSIjednotky);
            
            //posebrat kolekci jmen rozevíracích seznamů
			foreach (string jmeno in jednotkyObjemu.NazvyJednotek) {
				if (jmeno != "', \"") {
					cmbJednotkyObjem.Items.Add(jmeno);
				}
			}
			VybratHodnotuComboBoxu(cmbJednotkyObjem, jednotkyObjemu.JmenoSIjednotky);

            //posebrat kolekci jmen rozevíracích seznamů
			foreach (string jmeno in jednotkyHmotnosti.NazvyJednotek)
            {
				if (jmeno != "', \"") {
					cmbJednotkyHmotnost.Items.Add(jmeno);
				}
			}
			VybratHodnotuComboBoxu(cmbJednotkyHmotnost, jednotkyHmotnosti.JmenoSIjednotky);

            //posebrat kolekci jmen rozevíracích seznamů
            foreach (string jmeno in jednotkyHustoty.NazvyJednotek)
            {
                if (jmeno != "', \"")
                {
                    cmbJednotkyHustota.Items.Add(jmeno);
                }
            }
			VybratHodnotuComboBoxu(cmbJednotkyHustota, jednotkyHustoty.JmenoSIjednotky);

			// chytré textboxy potřebujou znát svůj par. combobox kvůli najíždění na jeho aktuální hodnotu
			// a zároveň je aktuální combobox potřeba připravit na to, že na něj budou ukazovat textboxy
			txbPlocha.Tag = cmbJednotkyPlocha;
			cmbJednotkyPlocha.Tag = TypJednotek.eObsah;
			txbObjem.Tag = cmbJednotkyObjem;
			cmbJednotkyObjem.Tag = TypJednotek.eObjem;
			txbHmotnost.Tag = cmbJednotkyHmotnost;
			cmbJednotkyHmotnost.Tag = TypJednotek.eHmotnost;
			txbHustota.Tag = cmbJednotkyHustota;
			cmbJednotkyHustota.Tag = TypJednotek.eHustota;
		}

		/// <summary>
		/// Linear search comparing ToString of each item; the first exact match is selected and
		/// returns, no match changes nothing, and a selection change raises that combo box's
		/// handler.
		/// </summary>
		private static void VybratHodnotuComboBoxu(ComboBox comboBox, string hledHodnota) {
			for (int i = 0; i < comboBox.Items.Count; i++) {
				var hodnota = comboBox.Items[i].ToString();

				if (hodnota == hledHodnota) {
					comboBox.SelectedIndex = i;
					return;
				}
			}
		}

        /// <summary>
        /// Always forwards to the control stored under DEFAULT_TELESO, whatever solid is currently
        /// selected.
        /// </summary>
        public void ObnovitTeleso(Teleso teleso) {
			m_mozneTelesa[DEFAULT_TELESO].ObnovitTeleso(teleso);
        }

        /// <summary>
        /// SpocitatObjemPlochu of the visible control may return null, which NastavitNovyVysledek
        /// treats as clearing the results.
        /// </summary>
        private void btnVypocitat_Click(object sender, EventArgs e) {
			NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
        }
        
        /// <summary>
        /// Pomocná metoda pro naplnění výsledků výpočtů
        /// </summary>
        public void NastavitNovyVysledek(Teleso teleso) {
			
			// Fresh unit objects are created per call; only their conversion methods, descriptions
			// and SI names are used.
			JednDelky jednDelkyKonverze = new JednDelky();
			JednObsahu jednPlochyKonverze = new JednObsahu();
			JednObjemu jednObjemyKonverze = new JednObjemu();
			JednHmotnosti jednHmotnostiKonverze = new JednHmotnosti();
			JednHustoty jednHustotyKonverze = new JednHustoty();

			// A null solid clears the three result boxes and tooltips without changing
			// m_bvypocetProveden.
			if (teleso != null) {
                double hustota = Global.ToDouble(txbHustota.Text);

                // Zero, negative or unparsable-as-positive density clears results and focuses the
                // density box; returning here leaves the context menu's previous memory objects in
                // place.
                if (hustota <= 0)
                {
                    NovyVypocet();
                    txbHustota.Focus();
                    return;
                }

                // Snapshot of the solid with the current unit names and density, handed to the
                // context menu for storing; ObnovitTeleso(PametTelesa) reads these names back.
                PametTelesa telesoPamet = new PametTelesa(teleso, 1, cmbJednotkyObjem.SelectedItem.ToString(), teleso.Nazev, hustota, cmbJednotkyPlocha.SelectedItem.ToString(), cmbJednotkyHmotnost.SelectedItem.ToString(), cmbJednotkyHustota.SelectedItem.ToString());
                PametPlochy plochaPamet = new PametTelesa(teleso, 1, cmbJednotkyObjem.SelectedItem.ToString(), teleso.Nazev, hustota, cmbJednotkyPlocha.SelectedItem.ToString(), cmbJednotkyHmotnost.SelectedItem.ToString(), cmbJednotkyHustota.SelectedItem.ToString());
                hlavniContextoveMenu.Teleso_AktualniObjektPameti = telesoPamet;
                hlavniContextoveMenu.Plocha_AktualniObjektPameti = plochaPamet;

                // Posouvat převáděná při násobení hodnot, dokud nemám zprovozněnou nový verzi jednotek a pokynu pro kalkulačku.
                double jednHustotaPrevod = jednHustotyKonverze.VratHodnotu(jednHustotyKonverze.JmenoSIjednotky, cmbJednotkyHustota.SelectedItem.ToString(), hustota);
                // Factor for one selected length unit, with the SI name passed first; for the
                // conversions below the selected unit comes first and the SI name second.
                double jednDelkaPrevod = jednDelkyKonverze.VratHodnotu(jednDelkyKonverze.JmenoSIjednotky, cmbJednotkyDelky.SelectedItem.ToString(), 1);

                // Area scales by the factor squared and volume by its cube; with a factor of 0.01
                // an area of 5 becomes 0.0005 and a volume of 5 becomes 0.000005.
                double plocha = teleso.VratVelikostPlochy() * jednDelkaPrevod * jednDelkaPrevod;
                double objem = teleso.VratVelikostObjemu() * jednDelkaPrevod * jednDelkaPrevod * jednDelkaPrevod;
                // Mass uses the volume before it is converted to the display unit; a volume of 2
                // with a density factor of 7850 gives 15700, which is then converted to the mass
                // unit.
                double hmotnost = objem * jednHustotaPrevod;
                
                // Převést
                double plochaKonv = jednPlochyKonverze.VratHodnotu(cmbJednotkyPlocha.SelectedItem.ToString(), jednPlochyKonverze.JmenoSIjednotky, plocha);
                double objemKonv = jednObjemyKonverze.VratHodnotu(cmbJednotkyObjem.SelectedItem.ToString(), jednObjemyKonverze.JmenoSIjednotky, objem);
                double hmotnostKonv = jednHmotnostiKonverze.VratHodnotu(cmbJednotkyHmotnost.SelectedItem.ToString(), jednHmotnostiKonverze.JmenoSIjednotky, hmotnost);

				// Tooltips receive the unrounded converted values with thousands grouping, so the
				// full number stays visible while the boxes show the rounded value.
				ttInfo.SetToolTip(txbPlocha, Global.VratCisloOddeleneMezeramiPoTisicich(plochaKonv.ToString()));
                ttInfo.SetToolTip(txbObjem, Global.VratCisloOddeleneMezeramiPoTisicich(objemKonv.ToString()));
                ttInfo.SetToolTip(txbHmotnost, Global.VratCisloOddeleneMezeramiPoTisicich(hmotnostKonv.ToString()));
                     
				// Rounding happens only after the tooltips are set, so it affects just the
				// displayed text.
				objemKonv = Global.Zaokrouhleni(objemKonv);
				plochaKonv = Global.Zaokrouhleni(plochaKonv);
				hmotnostKonv = Global.Zaokrouhleni(hmotnostKonv);

				// Zobrazit
				txbObjem.Text = "" + objemKonv;
                txbPlocha.Text = "" + plochaKonv;
                txbHmotnost.Text = "" + hmotnostKonv;

				// Set last, only once every box holds a value.
				m_bvypocetProveden = true;//pro přepočítání podle zaškrtávacího rámečku
			}
            else //prázdné pole
            {
                // Clearing all three boxes also disables the automatic recalculation in the unit
                // and density handlers.
                txbPlocha.Text = "";
                txbObjem.Text = "";
                txbHmotnost.Text = "";
                ttInfo.SetToolTip(txbPlocha, "");
                ttInfo.SetToolTip(txbObjem, "");
                ttInfo.SetToolTip(txbHmotnost, "");
			}
        }
        
        /// <summary>
        /// Tooltips are rebuilt from the now empty texts, and the flag reset stops the context menu
        /// from recalculating.
        /// </summary>
        public void NovyVypocet() {
            txbPlocha.Text = "";
            txbObjem.Text = "";
            txbHmotnost.Text = "";

			ttInfo.SetToolTip(txbPlocha, Global.VratCisloOddeleneMezeramiPoTisicich(txbPlocha.Text));
            ttInfo.SetToolTip(txbObjem, Global.VratCisloOddeleneMezeramiPoTisicich(txbObjem.Text));
            ttInfo.SetToolTip(txbHmotnost, Global.VratCisloOddeleneMezeramiPoTisicich(txbHmotnost.Text));

            m_bvypocetProveden = false;
        }

        /// <summary>
        /// Also runs during construction when the default unit is selected, before the result boxes
        /// hold anything.
        /// </summary>
        private void cmbJednotkyDelky_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			new JednObsahu();
			JednDelky jednDelkyKonverze = new JednDelky();

			// je to hack, protože jak se nastavuje hodnota comboboxu v konstruktoru,
            // tak že se najednou volá event a při tom pro nastavení jednKonverze ještě není zaručeno
            if (cmbJednotkyDelky.SelectedItem != null)
            {
                ttInfo.SetToolTip(cmbJednotkyDelky, jednDelkyKonverze.Popisy[cmbJednotkyDelky.SelectedItem.ToString()].ToString());

                foreach (ITeleso teleso in m_mozneTelesa.Values)
                {
                    teleso.ZmenitJednotkyDelek(cmbJednotkyDelky);
                }
            }

            // Recalculates only if a result is already shown; this check sits outside the null
            // guard and runs even when no unit is selected.
            if (txbPlocha.Text != "" && txbObjem.Text != "" && txbHmotnost.Text != "")
            {
                NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
            }
        }

        void pbLogo_Click(object sender, EventArgs e)
        {
            Global.OtevriSoubor("www.unitcalc.example/vitejte_jednotky.php");
        }

        /// <summary>
        /// Skrýt ne-aktuálně-vybrané tělesa
        /// </summary>
		private void cmbTelesa_SelectedIndexChanged(object sender, EventArgs e) {

            // Throws KeyNotFoundException if the selected text is not a dictionary key.
            var vybraneTeleso = m_mozneTelesa[cmbTelesa.SelectedItem.ToString()];

            foreach (ITeleso ctrl in m_mozneTelesa.Values)
            {
                // Every registered solid must also be a UserControl; otherwise this handler throws
                // and the remaining controls keep their visibility.
                UserControl uiCtrl = ctrl as UserControl;
                if (uiCtrl == null)
                {
                    throw new Exception("Exception: Aktuální objekt není uživatelskou kontrolkou.");
                }

                // Exactly one control stays visible, and each control, shown or hidden, gets its
                // NovyVypocet call.
                uiCtrl.Visible = ctrl == vybraneTeleso;
 				ctrl.NovyVypocet();
            }
        }
        
        private void cmbJednotkyPlocha_SelectedIndexChanged(object sender, EventArgs e)
        {
			JednObsahu jednPlochyKonverze = new JednObsahu();
			ttInfo.SetToolTip(cmbJednotkyPlocha, jednPlochyKonverze.Popisy[cmbJednotkyPlocha.SelectedItem.ToString()].ToString());

            // Same guard as the other unit handlers: unit changes only redraw results that already
            // exist.
            if (txbPlocha.Text != "" && txbObjem.Text != "" && txbHmotnost.Text != "")
            {
                NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
            }
        }
        
        private void cmbJednotkyObjem_SelectedIndexChanged(object sender, EventArgs e)
        {
			JednObjemu jednObjemyKonverze = new JednObjemu();
			ttInfo.SetToolTip(cmbJednotkyObjem, jednObjemyKonverze.Popisy[cmbJednotkyObjem.SelectedItem.ToString()].ToString());
            
            if (txbPlocha.Text != "" && txbObjem.Text != "" && txbHmotnost.Text != "")
            {
                NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
            }
        }
		
        /// <summary>
        /// Recalculates through the button handler, and only after at least one calculation has
        /// run.
        /// </summary>
        private void cbZaokrouh_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bvypocetProveden)//vypočítat, pokud aspoň jednou byl proveden
            {
                btnVypocitat_Click(this, null);
            }
        }
		
		/// <summary>
		/// The tooltip is owner-drawn in the designer, so this handler must draw it; the default
		/// routines use the designer's back and fore colors.
		/// </summary>
		private void ttInfo_Draw(object sender, DrawToolTipEventArgs e) {
			e.DrawBackground();
			e.DrawBorder();
			e.DrawText();
		}

		/// <summary>
		/// The setter forwards the same instance to the context menu, so both refer to one
		/// application form.
		/// </summary>
		public frmAplikace Aplikace {
			get {
				return m_aplikace;
			}
			set {
				m_aplikace = value;
				hlavniContextoveMenu.Aplikace = value;
			}
		}

		/// <summary>
		/// Recalculating after the menu closes refreshes results whenever one had been computed.
		/// </summary>
		private void hlavniContextoveMenu1_Closed(object sender, ToolStripDropDownClosedEventArgs e) {
			if (m_bvypocetProveden) {
				btnVypocitat_Click(this, null);
			}
		}

        private void cmbJednotkyHmotnost_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			JednHmotnosti jednHmotnostiKonverze = new JednHmotnosti();
			ttInfo.SetToolTip(cmbJednotkyHmotnost, jednHmotnostiKonverze.Popisy[cmbJednotkyHmotnost.SelectedItem.ToString()].ToString());
            
            if (txbPlocha.Text != "" && txbObjem.Text != "" && txbHmotnost.Text != "")
            {
                NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
            }
        }

        private void cmbJednotkyHustota_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			JednHustoty jednHustotyKonverze = new JednHustoty();
            ttInfo.SetToolTip(cmbJednotkyHustota, jednHustotyKonverze.Popisy[cmbJednotkyHustota.SelectedItem.ToString()].ToString());

            if (txbPlocha.Text != "" && txbObjem.Text != "" && txbHmotnost.Text != "")
            {
                NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
            }
        }

        /// <summary>
        /// Enter is consumed so the key produces no further effect in the text box.
        /// </summary>
        private void txbHustota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;

                // Unlike Leave, an invalid value here shows an error message and clears results,
                // but leaves the typed text in place.
                if (Global.ToDouble(txbHustota.Text) <= 0)
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }

                // Enter always recalculates, even when no result was displayed yet.
                NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());

                ttInfo.SetToolTip(txbHustota, txbHustota.Text);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // The current group, material and coefficient are passed in, and updated from the
            // dialog after OK.
            frmKnihovnaHustoty kh = new frmKnihovnaHustoty(m_aplikace.m_CestaExeSouboru, m_hustotaSkupina, m_hustotaMaterial, m_hustotaKoeficient);
            kh.TopMost = m_aplikace.TopMost;  //tato aplikace zrocena tak aby nebyl problem s fokusem
            if (kh.ShowDialog() == DialogResult.OK)
            {
                m_hustota = kh.Hustota;
                m_hustotaKoeficient = kh.Koeficient;
                m_hustotaMaterial = kh.Material;
                m_hustotaSkupina = kh.Skupina;

                var jednHustotyKonverze = new JednHustoty();
                // The dialog's density is converted with the selected unit first and the SI name
                // second; the box shows it rounded by Zaokrouhleni5Cislic and the tooltip shows
                // the full value.
                double hustotaKonv = jednHustotyKonverze.VratHodnotu(cmbJednotkyHustota.SelectedItem.ToString(), jednHustotyKonverze.JmenoSIjednotky, m_hustota);
                txbHustota.Text = "" + Nastroje.Zaokrouhleni5Cislic(hustotaKonv);
                ttInfo.SetToolTip(txbHustota, Global.VratCisloOddeleneMezeramiPoTisicich(hustotaKonv.ToString()));

				if (txbPlocha.Text != "" && txbObjem.Text != "" && txbHmotnost.Text != "") {
					NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
				}
            }
            // Disposed explicitly because a form shown with ShowDialog is not disposed on closing;
            // this happens for OK and Cancel alike.
            kh.Dispose();
        }

        /// <summary>
        /// Leaving with a positive value recalculates only if results exist; any other value
        /// empties the box and the results.
        /// </summary>
        private void txbHustota_Leave(object sender, EventArgs e)
        {
            if (Global.ToDouble(txbHustota.Text) > 0)
            {
                ttInfo.SetToolTip(txbHustota, txbHustota.Text);
                if (txbPlocha.Text != "" && txbObjem.Text != "" && txbHmotnost.Text != "")
                {
                    NastavitNovyVysledek(m_mozneTelesa[cmbTelesa.SelectedItem.ToString()].SpocitatObjemPlochu());
                }
            }
            else
            {
                txbHustota.Text = "";
                NovyVypocet();
            }
        }

        /// <summary>
        /// Restores a stored solid: picks its control, restores units and density, then hands the
        /// solid to that control; a memory object that is not a Teleso is ignored.
        /// </summary>
        public void ObnovitTeleso(PametTelesa pametObjemu)
        {
            Teleso teleso = pametObjemu.ObjektPameti as Teleso;

            if (teleso == null)
            {
                return;
            }

            string jmenoAktualniInstance = "";

            // Each is test also matches derived types, so the first matching branch wins; a type
            // must stay above any type it derives from.
            if (teleso is CtyrbokyJehlan)
            {
                jmenoAktualniInstance = ID_CtyrbokyJehlan;
            }
            else if (teleso is Jehlan)
            {
                jmenoAktualniInstance = ID_Jehlan;
            }
            else if (teleso is KolmyHranol)
            {
                jmenoAktualniInstance = ID_KolmyHranol;
            }
            else if (teleso is Koule)
            {
                jmenoAktualniInstance = ID_Koule;
            }
            else if (teleso is Krychle)
            {
                jmenoAktualniInstance = ID_Krychle;
            }
            else if (teleso is KulovaUsec)
            {
                jmenoAktualniInstance = ID_KulovaUsec;
            }
            else if (teleso is KulovaVrstva)
            {
                jmenoAktualniInstance = ID_KulovaVrstva;
            }
            else if (teleso is KulovaVysec)
            {
                jmenoAktualniInstance = ID_KulovaVysec;
            }
            else if (teleso is Kvadr)
            {
                jmenoAktualniInstance = ID_Kvadr;
            }
            else if (teleso is RotacniKuzel)
            {
                jmenoAktualniInstance = ID_RotacniKuzel;
            }
            else if (teleso is TrojbokyHranol)
            {
                jmenoAktualniInstance = ID_TrojbokyHranol;
            }
            else if (teleso is Valec)
            {
                jmenoAktualniInstance = ID_Valec;
            }
            else//Nebylo rozpoznáno, nemaže to nic dělat
            {
                return;
            }
            
            // Searches items by text rather than by key because the list is sorted and only the
            // index can be set.
            for (int i = 0; i < cmbTelesa.Items.Count; i++)
            {
                if (cmbTelesa.Items[i].ToString() == jmenoAktualniInstance)
                {
                    // The solid is selected first because its change handler calls NovyVypocet on
                    // every control; the values restored afterwards are therefore not reset.
                    this.cmbTelesa.SelectedIndex = i;

                    VybratHodnotuComboBoxu(cmbJednotkyObjem, pametObjemu.JednObjemuPamet);
                    VybratHodnotuComboBoxu(cmbJednotkyPlocha, pametObjemu.JednPlochaPamet);
                    VybratHodnotuComboBoxu(cmbJednotkyHustota, pametObjemu.JednHustotyOrig);
                    this.txbHustota.Text = pametObjemu.Hustota + "";
                    VybratHodnotuComboBoxu(cmbJednotkyDelky, teleso.VratJednotkyDelek());
                    VybratHodnotuComboBoxu(cmbJednotkyHmotnost, pametObjemu.JednHmotnostiPamet);

                    // Called last, after the length unit has been restored and handed to the
                    // controls by the length handler.
                    m_mozneTelesa[jmenoAktualniInstance].ObnovitTeleso(teleso);

                    return;
                }
            }
        }

		/// <summary>
		/// The link target is built from the label's own text plus a fixed page path, so editing
		/// the label text changes where it leads.
		/// </summary>
		private void llWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Global.OtevriSoubor(((Label)sender).Text + "/vitejte_jednotky.php");
		}

		/// <summary>
		/// Opens a mailto link through the same helper used for web pages.
		/// </summary>
		private void llInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Global.OtevriSoubor("mailto:info@unitcalc.example");
		}
	}
}

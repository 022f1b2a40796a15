/*
 * Shows one shape editor at a time and turns its area and perimeter into the chosen result units.
 * The shape controls are kept in a dictionary keyed by display name, and the shape combo box picks
 * which control is visible. Shape controls call NovyVypocet to clear the results and
 * NastavitNovyVysledek to show a new result. Showing a result sets m_bVypocetProveden. While that
 * flag is set, any later change of a unit, of the rounding check box or closing of the context
 * menu recalculates the selected shape through prepocitat. ObnovitObrazec works the other way,
 * loading a stored shape and its units back into the matching control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using melnoTix.obrazceKontrolky;
using obrazce;


namespace melnoTix
{
    /// <summary>
    /// Záložka "Obrazce": výběr obrazce, jednotky a výsledky (plocha, obvod).
    /// Ovládací prvky obrazců leží přímo v této kontrolce a je vidět jen ten vybraný.
    /// </summary>
    public partial class ucObrazce : UserControl
    {
        #region Private deklarace

        /// <summary>
        /// True once a result is shown and has not been cleared since. The unit, rounding and menu
        /// handlers recalculate only while it is set.
        /// </summary>
        private bool m_bVypocetProveden;
        private frmAplikace m_aplikace;

        /// <summary>
        /// These names are both the combo box items and the dictionary keys. The lookups in
        /// prepocitat, ObnovitObrazec and the shape selection handler depend on them matching
        /// exactly.
        /// </summary>
        const string ID_Ctverec = "Čtverec";
        const string ID_Obdelnik = "Obdélník";
        const string ID_Kruh = "Kruh";
        const string ID_Trojuhelnik = "Trojúhelník";
        const string ID_Mnohouhelnik = "Mnohoúhelník pravidelný";
        const string ID_NepravMnohouhelnik = "Mnohoúhelník nepravidelný";
        const string ID_VysecMezikruzi = "Výseč mezikruží";

        /// <summary>
        /// Must equal one of the keys above, otherwise the first selection of cmbObrazce finds no
        /// matching item.
        /// </summary>
        const string DEFAULT_OBRAZEC = "Čtverec";

        /// <summary>
        /// Each value is later cast to UserControl, so every entry must be both an IObrazec and a
        /// UserControl.
        /// </summary>
        private Dictionary<string, IObrazec> m_mozneObrazce = new Dictionary<string, IObrazec>();

        #endregion

        public ucObrazce()
        {
            InitializeComponent();

            // Marks this list as holding length units. The result unit lists get their tags later,
            // in nastavitObjektyKontrolky.
            cmbJednotkyDelky.Tag = TypJednotek.eDelka;

            // The dictionary must be filled first, because nastavitObjektyKontrolky tags every
            // shape control and adds the keys to cmbObrazce.
            nastavitMozneObrazce();
            nastavitObjektyKontrolky();

            // Starts with no result counted as shown, so unit changes do nothing until a shape
            // reports its first result.
            m_bVypocetProveden = false;

            // Nastavit nějaký výchozí tooltip, aby šly ty delší výsledky oddělovat mezerami
            ttInfo.SetToolTip(txbPlocha, txbPlocha.Text);
            ttInfo.SetToolTip(txbObvod, txbObvod.Text);
        }

        private void nastavitMozneObrazce()
        {
            // Dictionary.Add throws on a duplicate key, so each display name may be registered
            // only once.
            m_mozneObrazce.Add(ID_Ctverec, ucCtverec);
            m_mozneObrazce.Add(ID_Obdelnik, ucObdelnik);
            m_mozneObrazce.Add(ID_Kruh, ucKruh);
            m_mozneObrazce.Add(ID_Trojuhelnik, ucTrojuhelnik);
            m_mozneObrazce.Add(ID_Mnohouhelnik, ucMnohouhelnik);
            m_mozneObrazce.Add(ID_NepravMnohouhelnik, uiNepravMnohouhelnik);
            m_mozneObrazce.Add(ID_VysecMezikruzi, ucVysecMezikruzi);
        }

        private void nastavitObjektyKontrolky()
        {
            //posebrat kolekci jmen rozevíracích seznamů
            cmbObrazce.Items.Clear();
            // All lists are emptied before refilling, so that running this method again cannot
            // duplicate items.
            cmbJednotkyDelky.Items.Clear();
            cmbJednotkyUhlu.Items.Clear();
            cmbJednotkyPlochy.Items.Clear();
            cmbJednotkyObvodu.Items.Clear();

            // obrazce musí znát tuto kontrolku dřív, než se poprvé zavolá jejich NovyVypocet
            foreach (string jmeno in m_mozneObrazce.Keys)
            {
                ((UserControl)m_mozneObrazce[jmeno]).Tag = this;
            }

            var jednotkyDelek = new JednDelky();
            var jednotkyUhlu = new JednUhlu();
            var jednotkyPlochy = new JednObsahu();

            foreach (string jmeno in jednotkyDelek.NazvyJednotek)
            {
                // This one length unit name is left out of both the length list and the perimeter
                // list.
                if (jmeno != "', \"")
                {
                    cmbJednotkyDelky.Items.Add(jmeno);
                    cmbJednotkyObvodu.Items.Add(jmeno);
                }
            }
            // Preselects the SI length unit. If its name is not among the items, the selection is
            // left as it was.
            VybratHodnotuComboBoxu(cmbJednotkyDelky, jednotkyDelek.JmenoSIjednotky);
            VybratHodnotuComboBoxu(cmbJednotkyObvodu, jednotkyDelek.JmenoSIjednotky);

            // obrazce počítají jen se stupni, radiány a grady
            foreach (string jmeno in jednotkyUhlu.NazvyJednotek)
            {
                // Only these three angle unit names are offered; every other name from JednUhlu is
                // skipped.
                if (jmeno == "°" || jmeno == "rad" || jmeno == "g")
                {
                    cmbJednotkyUhlu.Items.Add(jmeno);
                }
            }
            VybratHodnotuComboBoxu(cmbJednotkyUhlu, jednotkyUhlu.JmenoSIjednotky);

            foreach (string jmeno in jednotkyPlochy.NazvyJednotek)
            {
                if (jmeno != "', \"")
                {
                    cmbJednotkyPlochy.Items.Add(jmeno);
                }
            }
            VybratHodnotuComboBoxu(cmbJednotkyPlochy, jednotkyPlochy.JmenoSIjednotky);

            // chytré textboxy potřebujou znát svůj par. combobox kvůli najíždění na jeho aktuální hodnotu
            // a zároveň je aktuální combobox potřeba připravit na to, že na něj budou ukazovat textboxy
            txbPlocha.Tag = cmbJednotkyPlochy;
            // Each result text box's Tag points to its unit combo box. The Tag on that combo box
            // records which kind of unit it holds.
            cmbJednotkyPlochy.Tag = TypJednotek.eObsah;
            txbObvod.Tag = cmbJednotkyObvodu;
            cmbJednotkyObvodu.Tag = TypJednotek.eDelka;

            // obrazce bez jednotek nepočítají
            foreach (IObrazec obrazec in m_mozneObrazce.Values)
            {
                // Each shape receives the length combo box itself, but only the text of the angle
                // unit. The angle list must already have a selection here, or
                // SelectedItem.ToString fails.
                obrazec.ZmenitJednotkyDelek(cmbJednotkyDelky);
                obrazec.ZmenitJednotkyUhlu(cmbJednotkyUhlu.SelectedItem.ToString());
            }

            // The shape list is filled last, so the default shape is selected only after every
            // shape has its units.
            foreach (string jmeno in m_mozneObrazce.Keys)
            {
                cmbObrazce.Items.Add(jmeno);
            }
            // Changing the selection raises cmbObrazce_SelectedIndexChanged, which shows this
            // control, hides the others and clears each shape's calculation.
            cmbObrazce.SelectedItem = DEFAULT_OBRAZEC;
        }

        private static void VybratHodnotuComboBoxu(ComboBox comboBox, string hledHodnota)
        {
            // Compares items by their ToString text, selects the first match and stops. With items
            // "a", "b", "c" and "b" sought, SelectedIndex becomes 1. With no match, nothing
            // changes.
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                var hodnota = comboBox.Items[i].ToString();

                if (hodnota == hledHodnota)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Je zaškrtnuto zaokrouhlování dopočítaných vstupních hodnot obrazců?
        /// </summary>
        public bool ZaokrouhleniNastaveno
        {
            get
            {
                return cbZaokrouh.Checked;
            }
        }

        /// <summary>
        /// Vybraná jednotka plochy výsledku
        /// </summary>
        public string JednotkyPlochy
        {
            get
            {
                // Requires an item to be selected in the area unit list.
                return cmbJednotkyPlochy.SelectedItem.ToString();
            }
        }

        public frmAplikace Aplikace
        {
            get
            {
                return m_aplikace;
            }
            set
            {
                m_aplikace = value;
                // Passes the same application reference on to the context menu.
                hlavniContextoveMenu.Aplikace = value;
            }
        }

        /// <summary>
        /// Znovu spočítá vybraný obrazec (při změně jednotek výsledků apod.)
        /// </summary>
        private void prepocitat()
        {
            // Looks up the control for the selected name and asks it for a freshly computed shape.
            // A null result clears the outputs in NastavitNovyVysledek.
            NastavitNovyVysledek(m_mozneObrazce[cmbObrazce.SelectedItem.ToString()].SpocitatPlochuObvod());
        }

        /// <summary>
        /// Pomocná metoda pro naplnění výsledků výpočtů; null výsledky smaže
        /// </summary>
        public void NastavitNovyVysledek(obrazce.Obrazec obrazec)
        {
            if (obrazec != null)
            {
                JednDelky jednDelkyKonverze = new JednDelky();
                JednObsahu jednPlochyKonverze = new JednObsahu();

                string jednPlochy = cmbJednotkyPlochy.SelectedItem.ToString();
                string jednObvodu = cmbJednotkyObvodu.SelectedItem.ToString();

                // Gives the context menu a new memory object with this shape and the chosen result
                // units, so menu actions act on the result now shown.
                hlavniContextoveMenu.Plocha_AktualniObjektPameti = new PametPlochy(obrazec, 1, jednPlochy, obrazec.Nazev, jednObvodu);

                // obrazec má hodnoty v jednotkách délek, ve kterých byl zadán
                double jednDelkaPrevod = jednDelkyKonverze.VratHodnotu(jednDelkyKonverze.JmenoSIjednotky, obrazec.JednotkyDelek, 1);

                // Area scales with the square of the length factor and perimeter scales linearly.
                // With a factor of 0.01, an area of 200 becomes 0.02 and a perimeter of 60 becomes
                // 0.6. The factor comes from the same argument order used below: target unit,
                // source unit, value.
                double plocha = obrazec.Plocha * jednDelkaPrevod * jednDelkaPrevod;
                double obvod = obrazec.Obvod * jednDelkaPrevod;

                // Převést
                double plochaKonv = jednPlochyKonverze.VratHodnotu(jednPlochy, jednPlochyKonverze.JmenoSIjednotky, plocha);
                // Both values are now in SI units and are converted to the units selected in the
                // result lists.
                double obvodKonv = jednDelkyKonverze.VratHodnotu(jednObvodu, jednDelkyKonverze.JmenoSIjednotky, obvod);

                // The tooltips show the full, unrounded value with its thousands separated by
                // spaces. The text boxes show the value as rounded by Global.Zaokrouhleni.
                ttInfo.SetToolTip(txbPlocha, Global.VratCisloOddeleneMezeramiPoTisicich(plochaKonv.ToString()));
                ttInfo.SetToolTip(txbObvod, Global.VratCisloOddeleneMezeramiPoTisicich(obvodKonv.ToString()));

                // Zobrazit
                txbPlocha.Text = "" + Global.Zaokrouhleni(plochaKonv);
                txbObvod.Text = "" + Global.Zaokrouhleni(obvodKonv);

                m_bVypocetProveden = true;//pro přepočítání podle zaškrtávacího rámečku
            }
            else //prázdné pole
            {
                // A null shape means there is nothing to show, so the outputs are cleared in the
                // same way as for a new calculation.
                NovyVypocet();
            }
        }

        /// <summary>
        /// Smaže výsledky; volají ji obrazce ze svého NovyVypocet
        /// </summary>
        public void NovyVypocet()
        {
            txbPlocha.Text = "";
            txbObvod.Text = "";

            ttInfo.SetToolTip(txbPlocha, "");
            ttInfo.SetToolTip(txbObvod, "");

            // Clearing the flag stops unit changes from recalculating a result that is no longer
            // shown.
            m_bVypocetProveden = false;
        }

        /// <summary>
        /// Obnoví obrazec z paměti ploch do jeho ovládacího prvku
        /// </summary>
        public void ObnovitObrazec(PametPlochy pametPlochy)
        {
            // Only Obrazec instances from memory are restored; other objects that have an area are
            // ignored.
            Obrazec obrazec = pametPlochy.ObjektSPlochou as Obrazec;

            if (obrazec == null)
            {
                return;
            }

            string jmenoAktualniInstance = "";

            // The type checks run in order and the first match wins.
            if (obrazec is Ctverec)
            {
                jmenoAktualniInstance = ID_Ctverec;
            }
            else if (obrazec is Obdelnik)
            {
                jmenoAktualniInstance = ID_Obdelnik;
            }
            else if (obrazec is Kruh)
            {
                jmenoAktualniInstance = ID_Kruh;
            }
            else if (obrazec is Trojuhelnik)
            {
                jmenoAktualniInstance = ID_Trojuhelnik;
            }
            else if (obrazec is PravidelnyMnohouhelnik)
            {
                jmenoAktualniInstance = ID_Mnohouhelnik;
            }
            else if (obrazec is VysecMezikruzi)
            {
                jmenoAktualniInstance = ID_VysecMezikruzi;
            }
            else//Nebylo rozpoznáno (čtyřúhelník, úseč, výseč nemají ovládací prvek), nemůže to nic dělat
            {
                return;
            }

            for (int i = 0; i < cmbObrazce.Items.Count; i++)
            {
                if (cmbObrazce.Items[i].ToString() == jmenoAktualniInstance)
                {
                    // Selecting the shape raises cmbObrazce_SelectedIndexChanged, which makes this
                    // control visible and clears every shape before the stored units and values
                    // are applied.
                    cmbObrazce.SelectedIndex = i;

                    // jednotky délek a úhlů musí být nastaveny dřív, než obrazec přepočítá
                    VybratHodnotuComboBoxu(cmbJednotkyDelky, obrazec.JednotkyDelek);
                    VybratHodnotuComboBoxu(cmbJednotkyUhlu, obrazec.JednotkyUhlu);
                    // Area and perimeter units come from the memory entry, while length and angle
                    // units come from the shape itself.
                    VybratHodnotuComboBoxu(cmbJednotkyPlochy, pametPlochy.JednPlochaPamet);
                    VybratHodnotuComboBoxu(cmbJednotkyObvodu, pametPlochy.JednObvodPamet);

                    // The matching control loads the stored values; the loop ends at the first
                    // matching item.
                    m_mozneObrazce[jmenoAktualniInstance].ObnovitObrazec(obrazec);

                    return;
                }
            }
        }

        /// <summary>
        /// Skrýt ne-aktuálně-vybrané obrazce
        /// </summary>
        private void cmbObrazce_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every item comes from the dictionary keys, so this lookup finds the selected
            // control.
            var vybranyObrazec = m_mozneObrazce[cmbObrazce.SelectedItem.ToString()];

            foreach (IObrazec ctrl in m_mozneObrazce.Values)
            {
                UserControl uiCtrl = ctrl as UserControl;
                if (uiCtrl == null)
                {
                    // Stops here if an entry in the dictionary is not a UserControl, because it
                    // could not be shown or hidden.
                    throw new Exception("Exception: Aktuální objekt není uživatelskou kontrolkou.");
                }

                // Compared by reference, so only the selected control stays visible.
                uiCtrl.Visible = ctrl == vybranyObrazec;
                // Every shape, visible or not, starts a new calculation, so switching shapes
                // discards any shown result.
                ctrl.NovyVypocet();
            }
        }

        private void cmbJednotkyDelky_SelectedIndexChanged(object sender, EventArgs e)
        {
            JednDelky jednDelkyKonverze = new JednDelky();

            // je to hack, protože jak se nastavuje hodnota comboboxu v konstruktoru,
            // tak že se najednou volá event a při tom pro nastavení jednKonverze ještě není zaručeno
            if (cmbJednotkyDelky.SelectedItem != null)
            {
                // The tooltip shows the description stored under the selected unit name. Every
                // shape then receives the length combo box again.
                ttInfo.SetToolTip(cmbJednotkyDelky, jednDelkyKonverze.Popisy[cmbJednotkyDelky.SelectedItem.ToString()].ToString());

                foreach (IObrazec obrazec in m_mozneObrazce.Values)
                {
                    obrazec.ZmenitJednotkyDelek(cmbJednotkyDelky);
                }
            }

            // Runs even when nothing is selected, but prepocitat only happens after a result has
            // been shown.
            if (m_bVypocetProveden)
            {
                prepocitat();
            }
        }

        private void cmbJednotkyUhlu_SelectedIndexChanged(object sender, EventArgs e)
        {
            JednUhlu jednUhluKonverze = new JednUhlu();

            if (cmbJednotkyUhlu.SelectedItem != null)
            {
                // The selected angle unit is passed as text to every shape, not just the visible
                // one.
                ttInfo.SetToolTip(cmbJednotkyUhlu, jednUhluKonverze.Popisy[cmbJednotkyUhlu.SelectedItem.ToString()].ToString());

                // trojúhelník a výseč mezikruží si převedou už zadané úhly
                foreach (IObrazec obrazec in m_mozneObrazce.Values)
                {
                    obrazec.ZmenitJednotkyUhlu(cmbJednotkyUhlu.SelectedItem.ToString());
                }
            }

            if (m_bVypocetProveden)
            {
                prepocitat();
            }
        }

        private void cmbJednotkyPlochy_SelectedIndexChanged(object sender, EventArgs e)
        {
            JednObsahu jednPlochyKonverze = new JednObsahu();
            // Assumes an item is selected; the tooltip comes from the area unit descriptions.
            ttInfo.SetToolTip(cmbJednotkyPlochy, jednPlochyKonverze.Popisy[cmbJednotkyPlochy.SelectedItem.ToString()].ToString());

            if (m_bVypocetProveden)
            {
                prepocitat();
            }
        }

        private void cmbJednotkyObvodu_SelectedIndexChanged(object sender, EventArgs e)
        {
            JednDelky jednDelkyKonverze = new JednDelky();
            // The perimeter uses length units, so its tooltip comes from the length unit
            // descriptions.
            ttInfo.SetToolTip(cmbJednotkyObvodu, jednDelkyKonverze.Popisy[cmbJednotkyObvodu.SelectedItem.ToString()].ToString());

            if (m_bVypocetProveden)
            {
                prepocitat();
            }
        }

        private void cbZaokrouh_CheckedChanged(object sender, EventArgs e)
        {
            if (m_bVypocetProveden)//vypočítat, pokud aspoň jednou byl proveden
            {
                // Recalculating lets the selected shape run again with the new state of the check
                // box, which is readable through ZaokrouhleniNastaveno.
                prepocitat();
            }
        }

        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Draws the tooltip with its default background, border and text, in that order, so
            // each later step paints over the earlier one.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// Po použití menu (např. přičtení do paměti) musí mít menu nový objekt paměti
        /// </summary>
        private void hlavniContextoveMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (m_bVypocetProveden)
            {
                // Recalculating goes through NastavitNovyVysledek, which gives the menu a new
                // PametPlochy, so the object used by the last menu action is not reused.
                prepocitat();
            }
        }
    }
}

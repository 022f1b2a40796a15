/*
 * Reads inner radius, outer radius and angle from three text boxes, converts the angle to radians
 * and asks an obrazce.VysecMezikruzi to compute the rest of the annular sector. Editable boxes
 * show "?" while empty. When focus leaves a box whose text changed, non-positive input is cleared
 * and NovyVypocet resets the results, passing the reset on to the ucObrazce kept in Tag. Pressing
 * Enter checks the value, moves focus to the first box still showing "?", or else hands the
 * computed shape to that ucObrazce. The unit fields stay null until ZmenitJednotkyDelek or
 * ZmenitJednotkyUhlu is called, and SpocitatPlochuObvod passes them on as they are.
 */
using System;
using System.Windows.Forms;

namespace melnoTix.obrazceKontrolky
{
    public partial class ucVysecMezikruzi : UserControl, IObrazec
    {
        #region proměnné
        /// <summary>
        /// Text of the focused box, saved on Enter and compared on Leave to detect an edit; the
        /// Enter-key handler refreshes it after a successful computation.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Length unit name handed to the shape; set only by ZmenitJednotkyDelek.
        /// </summary>
        private string m_zvolJednDelky;
        /// <summary>
        /// Angle unit of txbUhel; used as the source unit when converting to radians and when
        /// switching units.
        /// </summary>
        private string m_zvolJednUhlu;
        #endregion


        public ucVysecMezikruzi()
        {
            this.InitializeComponent();

            //vypne se nastavení do defaultního již nastavenéhu rozvržení
            this.druhVypoctu_CheckedChanged(this.rbR1R2U, null);
            this.m_aktivniTxbPuvHodnota = null;
        }

        /// <summary>
        ///  Metoda dopočítá chybějící hodnotu a obrazec a vrátí objekt Obrazec. 
        ///  S vypočítaným obrazcem se dá pracovat dále.
        /// </summary>
        /// <returns></returns>
        public  obrazce.Obrazec SpocitatPlochuObvod()
        {
            double rVnitrni = Global.ToDouble(this.txbRVnitrni.Text);
            double rVnejsi = Global.ToDouble(this.txbRVnejsi.Text);
            double presnyUhel = Global.ToDouble(this.txbUhel.Text);
            // Arguments are target unit, source unit, value, the same order ZmenitJednotkyUhlu
            // uses. The unconverted angle is also passed, so ObnovitObrazec can later put back
            // exactly what was typed.
            double uhelVrad = new JednUhlu().VratHodnotu("rad", this.m_zvolJednUhlu, presnyUhel);
            string chyba = "";
            obrazce.VysecMezikruzi vysecMezikruzi = new obrazce.VysecMezikruzi(
                rVnejsi, rVnitrni, uhelVrad, presnyUhel, this.m_zvolJednDelky, this.m_zvolJednUhlu);


            // Only one calculation method exists, so any other state throws.
            if (this.rbR1R2U.Checked)
            {
                // On failure the message is shown, results are reset and null is returned;
                // btnDlgVlastnosti_Click checks for this null.
                if (!vysecMezikruzi.DopocitatObrazec(ref chyba, obrazce.VyseceMezikruziMetodaVypoctu.eR1R2Uhel)){
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), chyba);
                    NovyVypocet();
                    return null;
                }
            }
            else
                throw new Exception("Exception: Neznamá volba výpočtu.");

            //aktualizace tooltipů
            this.AktualizovatToolTipy();

            return vysecMezikruzi;
        }


        /// <summary>
        ///  Metoda aktualizuje tooltipy.
        /// </summary>
        private void AktualizovatToolTipy()
        {
            // Tooltips show each value with thousands separated by spaces.
            this.ttInfo.SetToolTip(this.txbRVnejsi, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbRVnejsi.Text));
            this.ttInfo.SetToolTip(this.txbRVnitrni, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbRVnitrni.Text));
            this.ttInfo.SetToolTip(this.txbUhel, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbUhel.Text));

        }

        /// <summary>
        /// Metoda má za úkol vyčistit vše co je pro nový výpočet potřeba.
        /// </summary>
        public void NovyVypocet()
        {
            // Only read-only boxes are cleared; editable boxes keep what the user typed.
            if (txbRVnitrni.ReadOnly) this.txbRVnitrni.Text = ""; 
            if (txbUhel.ReadOnly) this.txbUhel.Text = ""; 
            if (txbRVnejsi.ReadOnly) this.txbRVnejsi.Text = ""; 

            // nedělám v této kontrole, kontrola je v ovládacím prvku ucObrazce 
            if (this.Tag is ucObrazce) { this.AktualizovatToolTipy(); ((ucObrazce)this.Tag).NovyVypocet(); }
        }

        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            if (!txb.ReadOnly)
            {
                // Removes the "?" placeholder so the user types into an empty box.
                if (txb.Text == "?") txb.Text = "";
            }



            //ulozeni puvodni hodnoty
            this.m_aktivniTxbPuvHodnota = txb.Text;
        }
        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            //pokud se hodnota změnila, tak je potřeba jí přepočítat nebo smazat
            if (m_aktivniTxbPuvHodnota != txb.Text)
            {
                // A changed value that is not positive is wiped, and any earlier result is reset.
                if (Global.ToDouble(txb.Text) <= 0) { txb.Text = ""; }
                NovyVypocet();
            }

            if (!txb.ReadOnly)
            {
                // An empty editable box gets "?", which the Enter handler uses to find missing
                // input.
                if (txb.Text == "") { txb.Text = "?"; }
            }

            ttInfo.SetToolTip(txb, Global.VratCisloOddeleneMezeramiPoTisicich(txb.Text));
        }

        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            if (e.KeyCode == Keys.Return)
            {
                // Marks the key as handled.
                e.Handled = true;
                // Read-only boxes never start a computation.
                if (txb.ReadOnly) return;
                
                // kontrola
                if (Global.ToDouble(txb.Text) <= 0)
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }

                if (this.rbR1R2U.Checked)
                {
                    // Focus goes to the first missing value, checked in the order inner radius,
                    // angle, outer radius.
                    if (this.txbRVnitrni.Text == "?") { this.txbRVnitrni.Focus(); return; }
                    if (this.txbUhel.Text == "?") { this.txbUhel.Focus(); return; }
                    if (this.txbRVnejsi.Text == "?") { this.txbRVnejsi.Focus(); return; }
                }

                // Stores the current text so the next Leave sees no change and does not reset the
                // result just set.
                if (this.Tag is ucObrazce) { ((ucObrazce)this.Tag).NastavitNovyVysledek(SpocitatPlochuObvod()); }
                m_aktivniTxbPuvHodnota = txb.Text;
            }
        }

        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton)) return;
            RadioButton radio = (RadioButton)sender;
            // CheckedChanged also fires on the button being unchecked; only the newly checked one
            // is handled.
            if(!radio.Checked) return;

            if (radio == this.rbR1R2U) {
                pbBitmapa.Image = ilBitmapy.Images[0];
                Nastroje.NastavitTxbAktivni(this.txbRVnitrni);
                Nastroje.NastavitTxbAktivni(this.txbUhel);
                Nastroje.NastavitTxbAktivni(this.txbRVnejsi);
                this.lblHelp.Text = "Poloměr, Poloměr, Úhel";
            }

            //odstraneni focusu z RadioButtonu
            this.rbR1R2U.TabStop = false;


            // A new calculation mode invalidates any previous result.
            NovyVypocet();
        }


        public void ZmenitJednotkyUhlu(string novaJednotka)
        {
            // The old unit is kept as the source unit for converting the angle already in the box.
            string stara = this.m_zvolJednUhlu;
            this.m_zvolJednUhlu = novaJednotka;
            this.lblJednUhel.Text = novaJednotka;
            JednUhlu jednUhlu = new JednUhlu();

            //provadet zaokrouhleni nastavim
            if (this.Tag is ucObrazce && ((ucObrazce)this.Tag).ZaokrouhleniNastaveno)
            {
                // Rounding to five digits applies only when the owning ucObrazce asks for it;
                // empty or "?" text is left as it is.
                if (this.txbUhel.Text != "" && this.txbUhel.Text != "?")
                    this.txbUhel.Text = Nastroje.Zaokrouhleni5Cislic(jednUhlu.VratHodnotu(this.m_zvolJednUhlu, stara, Global.ToDouble(this.txbUhel.Text))).ToString();
            }
            else
            {
                if (this.txbUhel.Text != "" && this.txbUhel.Text != "?")
                    this.txbUhel.Text = jednUhlu.VratHodnotu(this.m_zvolJednUhlu, stara, Global.ToDouble(this.txbUhel.Text)).ToString();
            }

            this.AktualizovatToolTipy();
        }
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // The combo box must carry TypJednotek.eDelka in its Tag, otherwise this throws.
            if (!(cmbJednotky.Tag is TypJednotek && (TypJednotek)cmbJednotky.Tag == TypJednotek.eDelka))
                throw new Exception("Změna jednotek délek obrazce: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");

            string novaJednotkaDelky = cmbJednotky.SelectedItem.ToString();
            this.lblJednRVnitrni.Text = novaJednotkaDelky;
            this.lblJednVnejsi.Text = novaJednotkaDelky;

            //kvuli nejblizsim tagum, kdyby bylo potreba
            this.txbRVnitrni.Tag = cmbJednotky;
            this.txbRVnejsi.Tag = cmbJednotky;

            // Later used by SpocitatPlochuObvod when it builds the shape.
            this.m_zvolJednDelky = novaJednotkaDelky;
        }

        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            // ttInfo is owner-drawn, so the default background, border and text are drawn with its
            // colours.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }


        /// <summary>
        /// Metoda obnoví do rozšířené tabulky přednastavené hodnoty obrazce vykresleného v ucGrafArea.
        /// </summary>
        public void ObnovitObrazec(obrazce.Obrazec obrazec)
        {
            // Shapes of any other type are ignored.
            if (!(obrazec is obrazce.VysecMezikruzi)) return;

            obrazce.VysecMezikruzi vm = (obrazce.VysecMezikruzi)obrazec;
            
            // Only eR1R2Uhel fills the boxes; any other method leaves them unchanged but still
            // recalculates.
            switch (vm.MetodaVypoctu)
            {
                case obrazce.VyseceMezikruziMetodaVypoctu.eR1R2Uhel:
                    this.rbR1R2U.Checked = true;
                    this.txbRVnitrni.Text = vm.PolomerVnitrni.ToString();
                    this.txbRVnejsi.Text = vm.PolomerVnejsi.ToString();
                    this.txbUhel.Text = vm.UhelPresneZadany.ToString();
                    break;

                default:
                    break;
            }

            //vypocitat a nastavit vysledek
            if (this.Tag is ucObrazce) { ((ucObrazce)this.Tag).NastavitNovyVysledek(this.SpocitatPlochuObvod()); }
        }

        private void btnDlgVlastnosti_Click(object sender, EventArgs e)
        {
            // A failed computation returns null, and casting null succeeds, so the null check
            // below is reached.
            obrazce.VysecMezikruzi vyseceMezikruzi = (obrazce.VysecMezikruzi)this.SpocitatPlochuObvod();
            
            //zkontrolovat zda vyberkvini podřízený obrazec není sporný
            if (vyseceMezikruzi == null) return;

            dlgMezikruziDetailInfo dlg = new dlgMezikruziDetailInfo();
            
            // Vertex coordinates are computed before the dialog receives the shape.
            vyseceMezikruzi.DopocitatSouradniceOstatnichVrcholu(false);


            string jednotkyPlochy = "";
            // Area units come from a parent ucObrazce; otherwise the SI unit name from JednObsahu
            // is used.
            if (this.Parent is ucObrazce) jednotkyPlochy = ((ucObrazce)this.Parent).JednotkyPlochy;
            else jednotkyPlochy = new JednObsahu().JmenoSIjednotky;

            dlg.NastavitObrazec(vyseceMezikruzi, jednotkyPlochy);

            
            // The dialog stays on top exactly when the main window is pinned.
            dlg.TopMost = frmAplikace.JePrispendleno;
            dlg.ShowDialog();
        }  

    }
}

/*
 * Collects the dimensions of a right prism (side, height, number of walls, circumscribed or
 * inscribed radius) and shows the computed solid. The three radio buttons pick the input set: the
 * chosen mode sets the picture, the help text and which text boxes are editable, then clears the
 * old results. Pressing Enter in a box checks it, builds a KolmyHranol in SpocitatObjemPlochu and
 * passes it to the uiTelesa held in Tag. The boxes' Enter and Leave handlers share
 * m_aktivniTxbPuvHodnota to tell whether the user edited a box. The unit in m_zvolJednDelky comes
 * from ZmenitJednotkyDelek, which must be called for a unit to reach the prism.
 */
using System;
using System.Windows.Forms;
using telesa;
using melnoTix.obrazceKontrolky;

namespace melnoTix.telesaKontrolky
{
    public partial class ucKolmyHranol : UserControl, ITeleso
    {  
        /// <summary>
        /// Text the focused box held when focus entered it, or after the last Enter computation.
        /// Leave compares against it to detect an edit. It is null until a box is first entered.
        /// </summary>
        string m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Length unit name last chosen through ZmenitJednotkyDelek and passed to every new
        /// KolmyHranol. It stays null until that call.
        /// </summary>
        string m_zvolJednDelky;

        public ucKolmyHranol()
        {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;
            // Runs the mode handler for rbAVn, which the designer checks, so the picture, box
            // states and help text match at start. Tag is not yet a uiTelesa here, so NovyVypocet
            // only clears the read-only boxes.
            this.druhVypoctu_CheckedChanged(rbAVn, null);
        }

        #region metody TypTeleso
        /// <summary>
        /// Adds a field-specific prefix to the tooltip. An empty caption clears the tooltip without
        /// a prefix.
        /// </summary>
        private void NastavToolTip(Control control, string caption)
        {
            if (caption == "")
            {
                ttInfo.SetToolTip(control, caption);
                return;
            }
            string caption2 = caption;
            if (control == txbA) caption2 = "Strana: " + caption;
            if (control == txbV) caption2 = "Výška: " + caption;
            if (control == txbn) caption2 = "Počet stěn: " + caption;
            if (control == txbRo) caption2 = "Poloměr kružnice opsané: " + caption;
            if (control == txbRv) caption2 = "Poloměr kružnice vepsané: " + caption;
            ttInfo.SetToolTip(control, caption2);
        }

        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            // The handler fires for both the button being unchecked and the one being checked.
            // Only the newly checked one acts.
            if (!(sender is RadioButton)) return;

            RadioButton rb = (RadioButton)sender;
            if (rb.Checked == false) return;

            // Image indexes 0, 1 and 2 follow the key order in ilBitmapy. n and V are inputs in
            // every mode, and exactly one of A, Ro and Rv is also an input.
            if (rb == rbAVn)
            {
                pbBitmapa.Image = ilBitmapy.Images[0];

                Nastroje.NastavitTxbAktivni(txbn);
                Nastroje.NastavitTxbAktivni(txbV);
                Nastroje.NastavitTxbAktivni(txbA);
                Nastroje.NastavitTxbPasivni(txbRo);
                Nastroje.NastavitTxbPasivni(txbRv);

                lblHelp.Text = "Strana, výška, počet stěn";
            }

            if (rb == rbRoVn)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];

                Nastroje.NastavitTxbAktivni(txbn);
                Nastroje.NastavitTxbAktivni(txbV);
                Nastroje.NastavitTxbPasivni(txbA);
                Nastroje.NastavitTxbAktivni(txbRo);
                Nastroje.NastavitTxbPasivni(txbRv);

                lblHelp.Text = "Poloměr kružnice opsané, výška, počet stěn";
            }

            if (rb == rbRvVn)
            {
                pbBitmapa.Image = ilBitmapy.Images[2];

                Nastroje.NastavitTxbAktivni(txbn);
                Nastroje.NastavitTxbAktivni(txbV);
                Nastroje.NastavitTxbPasivni(txbA);
                Nastroje.NastavitTxbPasivni(txbRo);
                Nastroje.NastavitTxbAktivni(txbRv);

                lblHelp.Text = "Poloměr kružnice vepsané, výška, počet stěn";
            }

            rbAVn.TabStop = false;
            rbRoVn.TabStop = false;
            rbRvVn.TabStop = false;

            // Clears values computed for the previous mode and resets the attached uiTelesa, so no
            // stale result remains.
            this.NovyVypocet();
        }

        /// <summary>
        /// Checks only editable boxes, in the order n, V, A, Ro, Rv, and focuses the first invalid
        /// one. n needs at least 3; the others must be positive. For example, n = "2" with V empty
        /// focuses n. Returns true when a box was focused, so the caller skips the error dialog.
        /// </summary>
        private bool FocusNaTextbox()
        {            
            if (txbn.ReadOnly == false && Global.ToInt(txbn.Text) <= 2)
            {
                txbn.Focus();
                return true;
            }
            if (txbV.ReadOnly == false && Global.ToDouble(txbV.Text) <= 0)
            {
                txbV.Focus();
                return true;
            }
            if (txbA.ReadOnly == false && Global.ToDouble(txbA.Text) <= 0)
            {
                txbA.Focus();
                return true;
            }
            if (txbRo.ReadOnly == false && Global.ToDouble(txbRo.Text) <= 0)
            {
                txbRo.Focus();
                return true;
            }
            if (txbRv.ReadOnly == false && Global.ToDouble(txbRv.Text) <= 0)
            {
                txbRv.Focus();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses all five boxes, including the read-only ones. The checked radio button tells
        /// DopocitatTeleso which of them to use.
        /// </summary>
        public Teleso SpocitatObjemPlochu()
        {
            double strana = Global.ToDouble(txbA.Text);
            double vyska = Global.ToDouble(txbV.Text);
            double rKruznO = Global.ToDouble(txbRo.Text);
            double rKruznV = Global.ToDouble(txbRv.Text);
            int pocetS = Global.ToInt(txbn.Text);
            string chyba = "";

            TypJednotek typJednDelky = TypJednotek.eEmpty;
            KolmyHranol tKH = new KolmyHranol(strana, rKruznO, rKruznV, vyska, pocetS, m_zvolJednDelky);

            bool chybaVypoctu = false;
            if (rbAVn.Checked == true) if (tKH.DopocitatTeleso(ref chyba, KolmyHranolMetodaVypoctu.eStranaVyska) == false) chybaVypoctu = true;
            if (rbRoVn.Checked == true) if (tKH.DopocitatTeleso(ref chyba, KolmyHranolMetodaVypoctu.eRKruzniceOpsanaVyska) == false) chybaVypoctu = true;
            if (rbRvVn.Checked == true) if (tKH.DopocitatTeleso(ref chyba, KolmyHranolMetodaVypoctu.eRKruzniceVepsanaVyska) == false) chybaVypoctu = true;
            // When the computation fails, either a bad box gets focus or the message returned in
            // chyba is shown. The outputs are then cleared, and null is returned to the caller.
            if (chybaVypoctu == true)
            {
                if (FocusNaTextbox() == false)
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), chyba);
                }
                this.NovyVypocet();
                return null;
            }

            // Writes every value back rounded with Zaokrouhleni5Cislic. The tooltips get the
            // unrounded value passed through VratCisloOddeleneMezeramiPoTisicich.
            txbn.Text = tKH.PocetSten.Zaokrouhleni5Cislic().ToString();
            txbA.Text = tKH.Strana.Zaokrouhleni5Cislic().ToString();
            txbV.Text = tKH.Vyska.Zaokrouhleni5Cislic().ToString();
            txbRo.Text = tKH.RKruzniceOpsana.Zaokrouhleni5Cislic().ToString();
            txbRv.Text = tKH.RKruzniceVepsana.Zaokrouhleni5Cislic().ToString();

            NastavToolTip(txbn, tKH.PocetSten.ToString().VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbA, tKH.Strana.ToString().VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbV, tKH.Vyska.ToString().VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbRo, tKH.RKruzniceOpsana.ToString().VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbRv, tKH.RKruzniceVepsana.ToString().VratCisloOddeleneMezeramiPoTisicich());

            return tKH;
        }

        /// <summary>
        /// Restores a saved prism. The prefix of VratVlastnosti ("AVn", "RoVn" or "RvVn") picks the
        /// mode. Setting Checked fires the mode handler when the state changes, clearing outputs
        /// before the inputs are filled. With any other prefix, the mode and boxes are left as they
        /// are, but the result is still recomputed.
        /// </summary>
        public void ObnovitTeleso(Teleso teleso)
        {
            if (!(teleso is KolmyHranol)) return;

            KolmyHranol tKH = (KolmyHranol)teleso;
            if (tKH.VratVlastnosti().StartsWith("AVn"))
            {
                rbAVn.Checked = true;

                txbn.Text = tKH.PocetSten.Zaokrouhleni5Cislic().ToString();
                txbA.Text = tKH.Strana.Zaokrouhleni5Cislic().ToString();
                txbV.Text = tKH.Vyska.Zaokrouhleni5Cislic().ToString();
            }
            else if (tKH.VratVlastnosti().StartsWith("RoVn"))
            {
                rbRoVn.Checked = true;

                txbn.Text = tKH.PocetSten.Zaokrouhleni5Cislic().ToString();
                txbV.Text = tKH.Vyska.Zaokrouhleni5Cislic().ToString();
                txbRo.Text = tKH.RKruzniceOpsana.Zaokrouhleni5Cislic().ToString();
            }
            else if (tKH.VratVlastnosti().StartsWith("RvVn"))
            {
                rbRvVn.Checked = true;

                txbn.Text = tKH.PocetSten.Zaokrouhleni5Cislic().ToString();
                txbV.Text = tKH.Vyska.Zaokrouhleni5Cislic().ToString();
                txbRv.Text = tKH.RKruzniceVepsana.Zaokrouhleni5Cislic().ToString();
            }

            if (this.Tag is uiTelesa)
            {
                uiTelesa tUiTeleso = (uiTelesa)this.Tag;
                tUiTeleso.NastavitNovyVysledek(this.SpocitatObjemPlochu());
            }
        }

        /// <summary>
        /// Throws unless the combo box Tag is TypJednotek.eDelka. Only the length boxes get the
        /// unit label and the combo box as Tag; n is a count.
        /// </summary>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            if (!(cmbJednotky.Tag is TypJednotek) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka) throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");
            string jednotkaDelky = cmbJednotky.SelectedItem.ToString();

            lblJednA.Text = jednotkaDelky;
            lblJednV.Text = jednotkaDelky;
            lblJednRo.Text = jednotkaDelky;
            lblJednRv.Text = jednotkaDelky;

            txbA.Tag = cmbJednotky;
            txbV.Tag = cmbJednotky;
            txbRo.Tag = cmbJednotky;
            txbRv.Tag = cmbJednotky;

            m_zvolJednDelky = jednotkaDelky;
        }

        private void AktualizovatToolTipy()
        {
            NastavToolTip(txbA, txbA.Text.VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbV, txbV.Text.VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbn, txbn.Text.VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbRo, txbRo.Text.VratCisloOddeleneMezeramiPoTisicich());
            NastavToolTip(txbRv, txbRv.Text.VratCisloOddeleneMezeramiPoTisicich());
        }

        /// <summary>
        /// Blanks only read-only, computed boxes and keeps the user's inputs. Without a uiTelesa in
        /// Tag it stops before the tooltips and the result reset.
        /// </summary>
        public void NovyVypocet()
        {
            if (txbA.ReadOnly == true) txbA.Text = "";
            if (txbV.ReadOnly == true) txbV.Text = "";
            if (txbn.ReadOnly == true) txbn.Text = "";
            if (txbRo.ReadOnly == true) txbRo.Text = "";
            if (txbRv.ReadOnly == true) txbRv.Text = "";

            if (!(this.Tag is uiTelesa)) return;

            AktualizovatToolTipy();

            uiTelesa tUiTeleso = (uiTelesa)this.Tag;
            tUiTeleso.NovyVypocet();
        }

        #endregion

        #region Události polí pro zadávání
        /// <summary>
        /// Enter is marked handled. The box is validated, the prism is computed, and the text is
        /// stored as the original value so the following Leave does not see an edit and clear the
        /// new results.
        /// </summary>
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox txb = (TextBox)sender;
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                if (txb.ReadOnly == true) return;

                // n is parsed as an int and must be at least 3; the other boxes are parsed as
                // double and must be positive. For example, "2" in n shows the wall-count message.
                if (Global.ToDouble(txb.Text) <= 0 && txb != txbn)
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                    this.NovyVypocet();
                    return;
                }

                if (Global.ToInt(txb.Text) <= 2 && txb == txbn)
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Hranol musí mít nejméně 3 stěny.");
                    this.NovyVypocet();
                    return;
                }

                if (this.Tag is uiTelesa)
                {
                    uiTelesa tUiTeleso = (uiTelesa)this.Tag;
                    tUiTeleso.NastavitNovyVysledek(this.SpocitatObjemPlochu());
                }

                m_aktivniTxbPuvHodnota = txb.Text;
                return;
            }
        }

        /// <summary>
        /// Removes the "?" placeholder from editable boxes so the user types into an empty field.
        /// </summary>
        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox tbx = (TextBox)sender;
            if (tbx.ReadOnly == false)
            {
                if (tbx.Text == "?") tbx.Text = "";
            }
            
            m_aktivniTxbPuvHodnota = tbx.Text;
        }

        /// <summary>
        /// An edited box is blanked if its value is invalid, and the results are cleared. An empty
        /// editable box then shows "?". For example, typing "-5" in V and tabbing away leaves "?".
        /// </summary>
        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox tbx = (TextBox)sender;
            if (m_aktivniTxbPuvHodnota != tbx.Text)
            {
                if (Global.ToDouble(tbx.Text) <= 0 && tbx != txbn) tbx.Text = "";
                if (Global.ToInt(tbx.Text) <= 2 && tbx == txbn) tbx.Text = "";

                this.NovyVypocet();
            }

            if (tbx.ReadOnly == false) if (tbx.Text == "") tbx.Text = "?";
            this.NastavToolTip(tbx, tbx.Text.VratCisloOddeleneMezeramiPoTisicich());
        }

        #endregion

        #region Události objektu tooltip

        /// <summary>
        /// Uses the standard drawing steps so the BackColor and ForeColor set on ttInfo apply to
        /// the owner-drawn tooltip.
        /// </summary>
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }
        #endregion        
    }
}

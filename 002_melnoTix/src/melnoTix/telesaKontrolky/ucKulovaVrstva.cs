/*
 * Collects the inputs for a KulovaVrstva in one of two modes chosen by the RVV2 and DVV2 radio
 * buttons, computes it and reports the result to a parent uiTelesa held in Tag. Switching mode
 * swaps the picture and makes one of the radius and diameter boxes passive, then NovyVypocet
 * clears every read-only box and tells the parent to start over. Pressing Enter in a box validates
 * it and runs SpocitatObjemPlochu, which writes the rounded values back into all four boxes. The
 * handlers share m_aktivniTxbPuvHodnota: Enter records a box's text so Leave can tell whether the
 * user changed it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using telesa;
using melnoTix.obrazceKontrolky;

namespace melnoTix.telesaKontrolky
{
    public partial class ucKulovaVrstva : UserControl, ITeleso
    {
        /// <summary>
        /// Text of the box that has focus, taken on focus entry and again after a successful Enter.
        /// Leave compares against it, so an unchanged box does not reset the result.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Length unit name from ZmenitJednotkyDelek, passed to every new KulovaVrstva.
        /// </summary>
        private string m_zvolJednDelky;

        public ucKulovaVrstva()
        {
            InitializeComponent();
            m_aktivniTxbPuvHodnota = null;

            // The designer sets rbRVV2.Checked before attaching the handler, so the handler never
            // ran for it. This direct call sets up the starting image, box states and help text.
            druhVypoctu_CheckedChanged(rbRVV2, null);
        }

        /// <summary>
        /// Prefixes the caption with the name of the field it belongs to, for example txbVyska with
        /// "1 000" gives "Výška: 1 000". An empty caption is set as is, which clears the tooltip
        /// without adding a prefix.
        /// </summary>
        private void NastavToolTip(Control control, string caption)
        {
            if (caption == "")
            {
                ttInfo.SetToolTip(control, caption);
                return;
            }

            string newCaption = caption;

            if (control == txbPolomer)
                newCaption = "Poloměr: " + caption;
            if (control == txbPrumer)
                newCaption = "Průměr: " + caption;
            if (control == txbVyska)
                newCaption = "Výška: " + caption;
            if (control == txbVyska2)
                newCaption = "Výška odříznuté části: " + caption;

            ttInfo.SetToolTip(control, newCaption);
        }

        /// <summary>
        /// Shared by both radio buttons. A switch raises the event twice, once for the button being
        /// unchecked and once for the one being checked. Only the checked call gets past the early
        /// returns.
        /// </summary>
        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton))
                return;
            RadioButton rb = (RadioButton)sender;
            if (!rb.Checked)
                return;


            // Image 0 matches RVV2; txbPolomer becomes an input and txbPrumer passive, while both
            // heights stay inputs.
            if (rb == rbRVV2)
            {
                pbBitmapa.Image = ilBitmapy.Images[0];

                Nastroje.NastavitTxbAktivni(txbPolomer);
                Nastroje.NastavitTxbPasivni(txbPrumer);
                Nastroje.NastavitTxbAktivni(txbVyska);
                Nastroje.NastavitTxbAktivni(txbVyska2);

                lblHelp.Text = "Poloměr, výška, výška odříznuté části";
            }

            if (rb == rbDVV2)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];

                Nastroje.NastavitTxbPasivni(txbPolomer);
                Nastroje.NastavitTxbAktivni(txbPrumer);
                Nastroje.NastavitTxbAktivni(txbVyska);
                Nastroje.NastavitTxbAktivni(txbVyska2);

                lblHelp.Text = "Průměr, výška, výška odříznuté části";
            }


            // Neither radio button stays a tab stop, so Tab moves through the text boxes.
            rbRVV2.TabStop = false;
            rbDVV2.TabStop = false;

            // Clears the passive box so a value from the previous mode does not stay on screen.
            NovyVypocet();
        }

        /// <summary>
        /// Nastaví focus na první zadávací textbox s neplatnou hodnotou.
        /// </summary>
        /// <returns>True v případě, že existuje textbox s neplatnou hodnotou a byl mu nastaven focus. False v opačném případě.</returns>
        private bool FocusNaTextbox()
        {
            // Boxes are checked in this order and the first failing editable one gets focus.
            // txbVyska2 may be 0, but the other boxes must be greater than 0.
            if (!txbVyska2.ReadOnly && Global.ToDouble(txbVyska2.Text) < 0)
            {
                txbVyska2.Focus();
                return true;
            }
            if (!txbVyska.ReadOnly && Global.ToDouble(txbVyska.Text) <= 0)
            {
                txbVyska.Focus();
                return true;
            }
            if (!txbPolomer.ReadOnly && Global.ToDouble(txbPolomer.Text) <= 0)
            {
                txbPolomer.Focus();
                return true;
            }
            if (!txbPrumer.ReadOnly && Global.ToDouble(txbPrumer.Text) <= 0)
            {
                txbPrumer.Focus();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads all four boxes whatever the mode, and DopocitatTeleso fills in the values the
        /// chosen mode leaves out. Returns null on failure, or the computed KulovaVrstva with the
        /// boxes and tooltips refreshed.
        /// </summary>
        public telesa.Teleso SpocitatObjemPlochu()
        {
            double polomer = Global.ToDouble(txbPolomer.Text);
            double prumer = Global.ToDouble(txbPrumer.Text);
            double vyska = Global.ToDouble(txbVyska.Text);
            double vyska2 = Global.ToDouble(txbVyska2.Text);
            string chybovaHlaseni = "";

            KulovaVrstva kv = new KulovaVrstva(polomer, prumer, vyska, vyska2, m_zvolJednDelky);
            bool bError = false;
            // Exactly one radio button is checked, so only one of these two calls runs.
            if (rbRVV2.Checked && !kv.DopocitatTeleso(ref chybovaHlaseni, KulovaVrstvaMetodaVypoctu.ePolomerVyskaVyska2))
                bError = true;
            if (rbDVV2.Checked && !kv.DopocitatTeleso(ref chybovaHlaseni, KulovaVrstvaMetodaVypoctu.ePrumerVyskaVyska2))
                bError = true;
            
            if (bError)
            {
                // The message box appears only when every single box passes FocusNaTextbox, that
                // is, when valid values together do not form a body.
                if (!FocusNaTextbox())
                    obrazceKontrolky.Nastroje.ZobrazitChybovouZpravu(this.FindForm(), chybovaHlaseni);
                NovyVypocet();
                return null;
            }

            // The boxes show values rounded by Zaokrouhleni5Cislic, while the tooltips below carry
            // the unrounded values from kv.
            txbPolomer.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(kv.Polomer).ToString();
            txbPrumer.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(kv.Prumer).ToString();
            txbVyska.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(kv.Vyska).ToString();
            txbVyska2.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(kv.Vyska2).ToString();

            NastavToolTip(txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich(kv.Polomer.ToString()));
            NastavToolTip(txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich(kv.Prumer.ToString()));
            NastavToolTip(txbVyska, Global.VratCisloOddeleneMezeramiPoTisicich(kv.Vyska.ToString()));
            NastavToolTip(txbVyska2, Global.VratCisloOddeleneMezeramiPoTisicich(kv.Vyska2.ToString()));

            return kv;
        }

        public void ObnovitTeleso(telesa.Teleso teleso)
        {
            if (!(teleso is KulovaVrstva))
                return;

            // Setting Checked below raises druhVypoctu_CheckedChanged, which clears the passive
            // box and calls NovyVypocet before the stored values are written. Only the inputs of
            // that mode are restored; SpocitatObjemPlochu then fills the rest.
            KulovaVrstva tKulovaVrstva = (KulovaVrstva)teleso;

            // Vlastost 2 dvoji teleso obsahuje v tomto zepobu RVV2 (pokud je RVV2), DVV2 (pokud je DVV2).
            // Pocatecni slova muzem tedy pouvit pro textove vyjadreni druhu telesa.
            if (tKulovaVrstva.VratVlastnosti().StartsWith("RVV2"))
            {
                rbRVV2.Checked = true;
                txbPolomer.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(tKulovaVrstva.Polomer).ToString();
                txbVyska.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(tKulovaVrstva.Vyska).ToString();
                txbVyska2.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(tKulovaVrstva.Vyska2).ToString();
            }
            else if (tKulovaVrstva.VratVlastnosti().StartsWith("DVV2"))
            {
                rbDVV2.Checked = true;
                txbPrumer.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(tKulovaVrstva.Prumer).ToString();
                txbVyska.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(tKulovaVrstva.Vyska).ToString();
                txbVyska2.Text = obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(tKulovaVrstva.Vyska2).ToString();
            }

            // The parent gets null here if the restored values fail to compute.
            if (this.Tag is uiTelesa)
                ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
        }

        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // Rejects any combo box whose Tag is not TypJednotek.eDelka by throwing, before any
            // label or field changes.
            if (!(cmbJednotky.Tag is TypJednotek) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka)
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");

            string sVybranaJednotkaDelky = cmbJednotky.SelectedItem.ToString();
            lblJednR.Text = sVybranaJednotkaDelky;
            lblJednD.Text = sVybranaJednotkaDelky;
            lblJednV.Text = sVybranaJednotkaDelky;
            lblJednV2.Text = sVybranaJednotkaDelky;

            // Each length box keeps a reference to the unit combo box in its Tag.
            txbPrumer.Tag = cmbJednotky;
            txbPolomer.Tag = cmbJednotky;
            txbVyska.Tag = cmbJednotky;
            txbVyska2.Tag = cmbJednotky;
            m_zvolJednDelky = sVybranaJednotkaDelky;
        }

        private void AktualizovatToolTipy()
        {
            NastavToolTip(txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPolomer.Text));
            NastavToolTip(txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPrumer.Text));
            NastavToolTip(txbVyska, Global.VratCisloOddeleneMezeramiPoTisicich(txbVyska.Text));
            NastavToolTip(txbVyska2, Global.VratCisloOddeleneMezeramiPoTisicich(txbVyska2.Text));
        }

        /// <summary>
        /// Blanks only read-only boxes, which hold derived values, and keeps what the user typed.
        /// Tooltips and the parent are updated only when a uiTelesa is in Tag.
        /// </summary>
        public void NovyVypocet()
        {
            if (txbPolomer.ReadOnly)
                txbPolomer.Text = "";
            if (txbPrumer.ReadOnly)
                txbPrumer.Text = "";
            if (txbVyska.ReadOnly)
                txbVyska.Text = "";
            if (txbVyska2.ReadOnly)
                txbVyska2.Text = "";

            if (!(this.Tag is uiTelesa))
                return;

            AktualizovatToolTipy();
            ((uiTelesa)this.Tag).NovyVypocet();
        }

        #region EventHandlery

        /// <summary>
        /// Enter is marked handled even for read-only boxes. Example: "0" in txbVyska shows an
        /// error and resets, while "0" in txbVyska2 is accepted and computed.
        /// </summary>
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox))
                return;

            TextBox txb = (TextBox)sender;

            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (txb.ReadOnly)
                    return;

                if ((Global.ToDouble(txb.Text) <= 0) && (txb != txbVyska2))
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }
                if ((Global.ToDouble(txb.Text) < 0) && (txb == txbVyska2))
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladné číslo nebo 0.");
                    NovyVypocet();
                    return;
                }

                if (this.Tag is uiTelesa)
                    ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
                // Stored after the computation, which may have rewritten the text with rounded
                // values, so the following Leave sees no change and does not call NovyVypocet.
                m_aktivniTxbPuvHodnota = txb.Text;
            }
        }

        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;

            TextBox txb = (TextBox)sender;

            // "?" is the placeholder for an empty editable box, and it is removed so the user
            // types into an empty field.
            if (!txb.ReadOnly && txb.Text == "?")
                txb.Text = "";

            m_aktivniTxbPuvHodnota = txb.Text;
        }

        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;

            TextBox txb = (TextBox)sender;

            // Only a changed value triggers a reset, with invalid input blanked first under the
            // same rules as Enter. Tabbing through boxes without editing keeps the current result.
            if (m_aktivniTxbPuvHodnota != txb.Text)
            {
                if ((Global.ToDouble(txb.Text) <= 0) && (txb != txbVyska2))
                    txb.Text = "";
                if ((Global.ToDouble(txb.Text) < 0) && (txb == txbVyska2))
                    txb.Text = "";
                NovyVypocet();
            }

            // Puts back the "?" placeholder in an editable box left empty.
            if (!txb.ReadOnly && txb.Text == "")
                txb.Text = "?";

            NastavToolTip(txb, Global.VratCisloOddeleneMezeramiPoTisicich(txb.Text));
        }

        #endregion

        /// <summary>
        /// OwnerDraw is on, so the tooltip is painted here with the background and OrangeRed text
        /// colours the designer set.
        /// </summary>
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }
    }
}

/*
 * User control that solves a rectangular box from three of its five lengths: sides a, b, c, the
 * face diagonal and the space diagonal. The three radio buttons choose the input mode: the handler
 * makes the matching three textboxes editable and the other two read-only, then
 * SpocitatObjemPlochu builds a Kvadr, asks it to compute the rest and writes all five rounded
 * values back. The host is a uiTelesa stored in Tag, if present; it receives each new result or a
 * reset through NovyVypocet. Enter, Leave and KeyDown on the textboxes share
 * m_aktivniTxbPuvHodnota to tell whether the user actually changed a value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using melnoTix;
using melnoTix.obrazceKontrolky;
using telesa;

namespace melnoTix.telesaKontrolky
{
    /// <summary>
    /// Aktivni textboxy před a po zaokrouhleni:
    /// 1. ABC
    /// 2. ABUs
    /// 3. ABUt
    /// </summary>
    public partial class ucKvadr : UserControl, ITeleso
    {
        /// <summary>
        /// Text of the focused textbox, saved on Enter or after a successful Enter-key calculation;
        /// Leave compares against it to decide whether existing results must be discarded.
        /// </summary>
        private String m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Length unit set by ZmenitJednotkyDelek and passed into each new Kvadr; it stays null
        /// until that method has been called.
        /// </summary>
        private String m_zvolJednDelky;

        public ucKvadr()
        {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;

            // InitializeComponent sets rbABC.Checked before subscribing its CheckedChanged
            // handler, so the event never fires for it. This call applies the ABC picture, help
            // text and active textboxes by hand. Tag is not yet a uiTelesa here, so the
            // NovyVypocet at the end only clears the read-only fields.
            this.druhVypoctu_CheckedChanged(this.rbABC, null);
        }

        #region Veřejné funkce

        #region Přímo rozhraní ITeleso

        public Teleso SpocitatObjemPlochu()
        {
            Double a, b, c, us, ut;
            String chybovaZprava;
            Boolean badData;

            // All five fields are parsed in every mode, including the read-only ones; the chosen
            // KvadrMetodaVypoctu decides which of them the Kvadr uses.
            a = Global.ToDouble(this.txbA.Text);
            b = Global.ToDouble(this.txbB.Text);
            c = Global.ToDouble(this.txbC.Text);
            us = Global.ToDouble(this.txbUs.Text);
            ut = Global.ToDouble(this.txbUt.Text);

            // Passed by ref to DopocitatTeleso, which may fill it with the reason the computation
            // failed.
            chybovaZprava = "";

            Kvadr kvadrObj = new Kvadr(a, b, c, us, ut, m_zvolJednDelky);
            badData = false;
            // The radio buttons share one container, so only one is checked and at most one
            // DopocitatTeleso call runs.
            if (this.rbABC.Checked) {
                if (!kvadrObj.DopocitatTeleso(ref chybovaZprava, KvadrMetodaVypoctu.eStranaABC)) badData = true;
            }
            if (this.rbABUs.Checked) {
                if (!kvadrObj.DopocitatTeleso(ref chybovaZprava, KvadrMetodaVypoctu.eSranaABStenovaUhlopricka)) badData = true;
            }
            if (this.rbABUt.Checked) {
                if (!kvadrObj.DopocitatTeleso(ref chybovaZprava, KvadrMetodaVypoctu.eStranaABTelesovaUhlopricka)) badData = true;
            }

            if (badData) {
                // If an editable field holds a non-positive value, focus goes to that field
                // without a message. The error text is shown only when every input is positive but
                // the Kvadr still rejected them.
                if (!this.FocusNaTextbox()) {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), chybovaZprava);
                }

                // Clears the computed read-only fields so no results from an earlier calculation
                // remain next to the rejected input.
                this.NovyVypocet();

                return null;
            }

            // Input fields are overwritten too, so they show the rounded values, while the
            // tooltips below show the full unrounded values with thousands grouping.
            this.txbA.Text = Nastroje.Zaokrouhleni5Cislic(kvadrObj.StranaA).ToString();
            this.txbB.Text = Nastroje.Zaokrouhleni5Cislic(kvadrObj.StranaB).ToString();
            this.txbC.Text = Nastroje.Zaokrouhleni5Cislic(kvadrObj.StranaC).ToString();
            this.txbUs.Text = Nastroje.Zaokrouhleni5Cislic(kvadrObj.Stenova_uhlopricka).ToString();
            this.txbUt.Text = Nastroje.Zaokrouhleni5Cislic(kvadrObj.Telesova_uhlopricka).ToString();

            NastavToolTip(this.txbA, Global.VratCisloOddeleneMezeramiPoTisicich(kvadrObj.StranaA.ToString()));
            NastavToolTip(this.txbB, Global.VratCisloOddeleneMezeramiPoTisicich(kvadrObj.StranaB.ToString()));
            NastavToolTip(this.txbC, Global.VratCisloOddeleneMezeramiPoTisicich(kvadrObj.StranaC.ToString()));
            NastavToolTip(this.txbUs, Global.VratCisloOddeleneMezeramiPoTisicich(kvadrObj.Stenova_uhlopricka.ToString()));
            NastavToolTip(this.txbUt, Global.VratCisloOddeleneMezeramiPoTisicich(kvadrObj.Telesova_uhlopricka.ToString()));

            return kvadrObj;
        }

        public void ObnovitTeleso(Teleso teleso) 
        {
            // Any other kind of Teleso is ignored, leaving the control unchanged.
            if (!(teleso is Kvadr)) {
                return;
            }

            Kvadr teleso_kvadr = (Kvadr)teleso;

            // The text returned by VratVlastnosti selects the mode. Setting Checked raises the
            // radio handler, which clears the read-only fields before the saved inputs are
            // written. If that radio was already checked, no event fires and the old read-only
            // values stay until the recalculation below.
            if (teleso_kvadr.VratVlastnosti().StartsWith("ABC"))
            {
                this.rbABC.Checked = true;

                this.txbA.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.StranaA).ToString();
                this.txbB.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.StranaB).ToString();
                this.txbC.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.StranaC).ToString();               
            }
            else if (teleso_kvadr.VratVlastnosti().StartsWith("ABUs"))
            {
                this.rbABUs.Checked = true;

                this.txbA.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.StranaA).ToString();
                this.txbB.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.StranaB).ToString();
                this.txbUs.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.Stenova_uhlopricka).ToString();
            }
            else if (teleso_kvadr.VratVlastnosti().StartsWith("ABUt"))
            {
                this.rbABUt.Checked = true;

                this.txbA.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.StranaA).ToString();
                this.txbB.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.StranaB).ToString();
                this.txbUt.Text = Nastroje.Zaokrouhleni5Cislic(teleso_kvadr.Telesova_uhlopricka).ToString();         
            }

            // Recalculates from the restored inputs, so the read-only fields are refilled and the
            // host receives the result; without a uiTelesa host, only the inputs are restored.
            if (this.Tag is uiTelesa) {
                ((uiTelesa)this.Tag).NastavitNovyVysledek(this.SpocitatObjemPlochu());
            }
        }
        
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // Accepts only a combo box tagged TypJednotek.eDelka; anything else throws, and the
            // labels keep their old unit.
            if (!(cmbJednotky.Tag is TypJednotek) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka) {
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");
            }

            // Changes only the labels and the unit used by the next Kvadr; values already in the
            // textboxes are not converted.
            String aktualni_jednotka = cmbJednotky.SelectedItem.ToString();

            this.lblJednA.Text = aktualni_jednotka;
            this.lblJednB.Text = aktualni_jednotka;
            this.lblJednC.Text = aktualni_jednotka;
            this.lblJednUs.Text = aktualni_jednotka;
            this.lblJednUt.Text = aktualni_jednotka;
            
            this.txbA.Tag = cmbJednotky;
            this.txbB.Tag = cmbJednotky;
            this.txbC.Tag = cmbJednotky;
            this.txbUs.Tag = cmbJednotky;    
            this.txbUt.Tag = cmbJednotky;  

            this.m_zvolJednDelky = aktualni_jednotka;
        }

        private void AktualizovatToolTipy()
        {
            // Builds the tooltips from the displayed text, which is rounded or empty, unlike the
            // unrounded values used after a successful calculation.
            NastavToolTip(this.txbA, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbA.Text));
            NastavToolTip(this.txbB, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbB.Text));
            NastavToolTip(this.txbC, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbC.Text));
            NastavToolTip(this.txbUs, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbUs.Text));
            NastavToolTip(this.txbUt, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbUt.Text));
        }

        public void NovyVypocet() 
        {
            // Only the read-only (computed) fields are cleared, so the user's inputs survive a
            // reset.
            if (this.txbA.ReadOnly) this.txbA.Text = "";
            if (this.txbB.ReadOnly) this.txbB.Text = "";
            if (this.txbC.ReadOnly) this.txbC.Text = "";
            if (this.txbUs.ReadOnly) this.txbUs.Text = "";                
            if (this.txbUt.ReadOnly) this.txbUt.Text = "";
            
            if (!(this.Tag is uiTelesa)) {
                return;
            }

            // Tooltips are refreshed and the host is reset only when a uiTelesa host is attached.
            this.AktualizovatToolTipy();
            ((uiTelesa)this.Tag).NovyVypocet();
        } 

        #endregion

        #endregion

        #region Obsluha událostí ovládacích prvků

        private void NastavToolTip(Control control, String caption)
        {
            // An empty caption removes the tooltip instead of showing a bare label prefix.
            if (caption == "") {
                this.ttInfo.SetToolTip(control, caption);
                return;
            }

            String nazevNapovedy = caption;

            if (control == this.txbA) nazevNapovedy = "Strana a: " + caption;
            if (control == this.txbB) nazevNapovedy = "Strana b: " + caption;
            if (control == this.txbC) nazevNapovedy = "Strana c: " + caption;
            if (control == this.txbUs) nazevNapovedy = "Stěnová úhlopříčka: " + caption;
            if (control == this.txbUt) nazevNapovedy = "Tělesová úhlopříčka: " + caption;

            this.ttInfo.SetToolTip(control, nazevNapovedy);
        }
        
        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton)) {
                return;
            }

            RadioButton rb = (RadioButton)sender;

            // CheckedChanged fires on both the button being unchecked and the one being checked;
            // only the newly checked one does any work.
            if (!rb.Checked) {
                return;
            }

            if (rb == this.rbABC) {
                // Image indexes follow the key order in ilBitmapy: 0 is ABC, 1 is ABUs, 2 is ABUt.
                this.pbBitmapa.Image = this.ilBitmapy.Images[0];
                Nastroje.NastavitTxbAktivni(this.txbA);
                Nastroje.NastavitTxbAktivni(this.txbB);
                Nastroje.NastavitTxbAktivni(this.txbC);
                Nastroje.NastavitTxbPasivni(this.txbUs);
                Nastroje.NastavitTxbPasivni(this.txbUt);

                this.lblHelp.Text = "Strana a,b,c";
            }

            if (rb == this.rbABUs) {
                this.pbBitmapa.Image = this.ilBitmapy.Images[1];
                Nastroje.NastavitTxbAktivni(this.txbA);
                Nastroje.NastavitTxbAktivni(this.txbB);
                Nastroje.NastavitTxbPasivni(this.txbC);
                Nastroje.NastavitTxbAktivni(this.txbUs);
                Nastroje.NastavitTxbPasivni(this.txbUt);

                this.lblHelp.Text = "Strana a,b, stěnová úhlopříčka";
            }

            //ABUt
            if (rb == this.rbABUt) {
                this.pbBitmapa.Image = this.ilBitmapy.Images[2];
                Nastroje.NastavitTxbAktivni(this.txbA);
                Nastroje.NastavitTxbAktivni(this.txbB);
                Nastroje.NastavitTxbPasivni(this.txbC);
                Nastroje.NastavitTxbPasivni(this.txbUs);
                Nastroje.NastavitTxbAktivni(this.txbUt);

                this.lblHelp.Text = "Strana a,b, tělesová úhlopříčka";
            }

            // Cleared every time the selection changes, which keeps the radio buttons out of the
            // Tab order so Tab moves between the textboxes.
            this.rbABC.TabStop = false;
            this.rbABUs.TabStop = false;
            this.rbABUt.TabStop = false;

            // A mode change invalidates any earlier result, so the read-only fields are cleared
            // and the host is reset.
            this.NovyVypocet();
        }

        private Boolean FocusNaTextbox()
        {
            if (!this.txbA.ReadOnly && Global.ToDouble(this.txbA.Text) <= 0) this.txbA.Focus();
            else if (!this.txbB.ReadOnly && Global.ToDouble(this.txbB.Text) <= 0) this.txbB.Focus();
            else if (!this.txbC.ReadOnly && Global.ToDouble(this.txbC.Text) <= 0) this.txbC.Focus();
            else if (!this.txbUs.ReadOnly && Global.ToDouble(this.txbUs.Text) <= 0) this.txbUs.Focus();
            else if (!this.txbUt.ReadOnly && Global.ToDouble(this.txbUt.Text) <= 0) this.txbUt.Focus();
            else return false;

            return true;
        }
       
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox)) {
                return;
            }

            TextBox txb = (TextBox)sender;

            if (e.KeyCode == Keys.Enter) {
                // The Enter key is consumed here, and read-only fields do nothing further on
                // Enter.
                e.Handled = true;

                if (txb.ReadOnly) {
                    return;
                }

                if (Global.ToDouble(txb.Text) <= 0) {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                    this.NovyVypocet();
                }
                else {
                    if (this.Tag is uiTelesa) {
                        ((uiTelesa)this.Tag).NastavitNovyVysledek(this.SpocitatObjemPlochu());
                    }

                    // Saved after the calculation has rewritten the text to its rounded form, so
                    // the following Leave sees no change and does not clear the new results.
                    m_aktivniTxbPuvHodnota = txb.Text;
                }
            }
        }

        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) {
                return;
            }

            TextBox txb = (TextBox)sender;

            // A "?" placeholder in an editable field is removed on entry, and the empty text
            // becomes the saved value.
            if (!txb.ReadOnly && txb.Text == "?") {
                txb.Text = "";
            }

            m_aktivniTxbPuvHodnota = txb.Text;
        }

        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) {
                return;
            }

            TextBox textbox_hodnota = (TextBox)sender;

            // Example: entering a "?" field saves "", and leaving it unedited compares "" with "",
            // so nothing is reset. Typing 5 and leaving triggers NovyVypocet, and typing -2
            // empties the field first.
            if (m_aktivniTxbPuvHodnota != textbox_hodnota.Text) {
                if (Global.ToDouble(textbox_hodnota.Text) <= 0) textbox_hodnota.Text = "";
                
                this.NovyVypocet();
            }

            // An editable field left empty gets the "?" placeholder back; this comes after the
            // comparison, so the placeholder never counts as a change.
            if (!textbox_hodnota.ReadOnly && textbox_hodnota.Text == "") {
                textbox_hodnota.Text = "?";
            }

            NastavToolTip(textbox_hodnota, Global.VratCisloOddeleneMezeramiPoTisicich(textbox_hodnota.Text));
        }
        
        #endregion

        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            // The tooltip is owner-drawn with the standard background, border and text drawing,
            // using the colors set on ttInfo.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }
    }
}  

/*
 * Lets the user describe a rectangle by two sides (SS) or by one side and the diagonal (SU), then
 * works out the missing value and hands the result to a parent control. The radio buttons switch
 * which text boxes are editable and which one is read-only, and they also swap the picture and the
 * help text. Pressing Enter in an editable box checks the inputs, builds an Obdelnik with the
 * chosen units and calls DopocitatObrazec. The derived value is written back into the read-only
 * box, and the result goes to the ucObrazce held in Tag. Editable empty boxes show "?", and the
 * Enter/Leave handlers share the text a box had on entry to detect edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using obrazce;

namespace melnoTix.obrazceKontrolky
{
    public partial class ucObdelnik : UserControl, IObrazec
    {
        /// <summary>
        /// Text of the focused box as it was on Enter; Leave compares against it to decide whether
        /// the user changed anything.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        
        /// <summary>
        /// Unit strings passed to each new Obdelnik; null until ZmenitJednotkyDelek or
        /// ZmenitJednotkyUhlu is called.
        /// </summary>
        private string m_zvolJednDelky;
        private string m_zvolJednUhlu;


        public ucObdelnik()
        {
            InitializeComponent();

            // The designer sets rbSS.Checked before attaching CheckedChanged, so the handler never
            // ran; calling it here applies the SS layout (image, active boxes, help text).
            druhVypoctu_CheckedChanged(this.rbSS, null);

            this.m_aktivniTxbPuvHodnota = null;
        }

        public Obrazec SpocitatPlochuObvod()
        {
            //nacteni vstupnich hodnot
            double strA = Global.ToDouble(txbStranaA.Text);
            double strB = Global.ToDouble(txbStranaB.Text);
            double uhlo = Global.ToDouble(txbUhlopricka.Text);

            String chyba = "";

            // All three boxes are parsed regardless of mode; the method enum below decides which
            // two are inputs.
            Obdelnik obrazec = new Obdelnik(strA, strB, uhlo, this.m_zvolJednDelky, this.m_zvolJednUhlu);
            if (rbSS.Checked)
            {
                // On failure the error text comes back through chyba; the result is reset and null
                // is returned, which callers pass on to the parent as is.
                if (!obrazec.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS))
                {
                    Nastroje.ZobrazitChybovouZpravu(base.FindForm(), chyba);
                    this.NovyVypocet();
                    return null;
                }

                // Rounding applies only when the parent control in Tag has it switched on;
                // otherwise the full double is shown.
                if (this.Tag is ucObrazce && ((ucObrazce)this.Tag).ZaokrouhleniNastaveno)
                {
                    this.txbUhlopricka.Text = (Nastroje.Zaokrouhleni5Cislic(obrazec.Uhlopricka)).ToString();
                }
                else
                {
                    this.txbUhlopricka.Text = obrazec.Uhlopricka.ToString();
                }
            }
            else if (rbSU.Checked)
            {
                if (!obrazec.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSU))
                {
                    Nastroje.ZobrazitChybovouZpravu(base.FindForm(), chyba);
                    this.NovyVypocet();
                    return null;
                }

                if (this.Tag is ucObrazce && ((ucObrazce)this.Tag).ZaokrouhleniNastaveno)
                {
                    this.txbStranaB.Text = (Nastroje.Zaokrouhleni5Cislic(obrazec.StranaB)).ToString();
                }
                else
                {
                    this.txbStranaB.Text = obrazec.StranaB.ToString();
                }
            }
            else
            {
                // Reached only if neither radio button is checked.
                throw new Exception("Exception: Neznamá volba výpočtu.");
            }
            // Tooltips are refreshed after the computed box has been filled, so they show the new
            // value too.
            AktualizovatToolTipy();
            return obrazec;
        }

        private void AktualizovatToolTipy()
        {
            ttInfo.SetToolTip(this.txbStranaA, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbStranaA.Text));
            ttInfo.SetToolTip(this.txbStranaB, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbStranaB.Text));
            ttInfo.SetToolTip(this.txbUhlopricka, Global.VratCisloOddeleneMezeramiPoTisicich(this.txbUhlopricka.Text));
        }

        /// <summary>
        /// Invalidates the current result by clearing only the read-only (computed) box, then lets
        /// the parent reset its own output.
        /// </summary>
        public void NovyVypocet()
        {
            if (this.txbStranaA.ReadOnly)
                this.txbStranaA.Text = "";
            if (this.txbStranaB.ReadOnly)
                this.txbStranaB.Text = "";
            if (this.txbUhlopricka.ReadOnly)
                this.txbUhlopricka.Text = "";

            // Without a ucObrazce parent in Tag, only the clearing above happens; tooltips are
            // left unchanged.
            if (!(this.Tag is ucObrazce))
                return;

            AktualizovatToolTipy();
            ((ucObrazce)this.Tag).NovyVypocet();
        }

        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;
            TextBox zadPole = (TextBox)sender;
            // The "?" placeholder is removed only from editable boxes so the user starts typing
            // into an empty field.
            if (!zadPole.ReadOnly)
                if (zadPole.Text == "?")
                    zadPole.Text = "";
            this.m_aktivniTxbPuvHodnota = zadPole.Text;
        }

        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;
            TextBox zadPole = (TextBox)sender;
            // Only a real edit invalidates the result; a non-positive value is wiped so it later
            // turns back into "?".
            if (this.m_aktivniTxbPuvHodnota != zadPole.Text)
            {
                if (Global.ToDouble(zadPole.Text) <= 0)
                    zadPole.Text = "";
                NovyVypocet();
            }
            // Runs after the change check, so restoring "?" does not itself count as an edit.
            if (!zadPole.ReadOnly)
                if (zadPole.Text == "")
                    zadPole.Text = "?";
            ttInfo.SetToolTip(zadPole, Global.VratCisloOddeleneMezeramiPoTisicich(zadPole.Text));
        }

        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox))
                return;
            TextBox aktivniZadPole = (TextBox)sender;

            if (e.KeyCode == Keys.Enter)
            {
                // Marks Enter as consumed so the text box does no further processing of that key.
                e.Handled = true;
                if (aktivniZadPole.ReadOnly)
                    return;

                // Only the box that has focus is checked for a positive value; the other inputs
                // are checked only for the "?" placeholder below.
                if (Global.ToDouble(aktivniZadPole.Text) <= 0)
                {
                    Nastroje.ZobrazitChybovouZpravu(base.FindForm(), "Zadaná hodnota není kladným číslem.");
                    this.NovyVypocet();
                    return;
                }
                // Moves focus to the first input still showing "?" instead of computing, so Enter
                // steps through the missing fields.
                if (rbSS.Checked)
                {
                    if (this.txbStranaA.Text == "?")
                    {
                        this.txbStranaA.Focus();
                        return;
                    }
                    if (this.txbStranaB.Text == "?")
                    {
                        this.txbStranaB.Focus();
                        return;
                    }
                }
                if (rbSU.Checked)
                {
                    if (this.txbStranaA.Text == "?")
                    {
                        this.txbStranaA.Focus();
                        return;
                    }
                    if (this.txbUhlopricka.Text == "?")
                    {
                        this.txbUhlopricka.Focus();
                        return;
                    }
                }
                if (this.Tag is ucObrazce)
                {
                    ((ucObrazce)this.Tag).NastavitNovyVysledek(
                        SpocitatPlochuObvod());
                }
                // Records the new text as the baseline so the following Leave sees no change and
                // does not wipe the result just computed.
                this.m_aktivniTxbPuvHodnota = aktivniZadPole.Text;
            }
        }

        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton))
                return;

            RadioButton zmRB = (RadioButton)sender;
            // Switching fires CheckedChanged on both buttons; the one being unchecked returns
            // here, so the layout is applied once per switch.
            if (!zmRB.Checked)
                return;

            if (zmRB == this.rbSS)
            {
                // Image index 0 and 1 match the keys set in the designer (sides only, side plus
                // diagonal).
                this.pbBitmapa.Image = this.ilBitmapy.Images[0];
                Nastroje.NastavitTxbAktivni(this.txbStranaA);
                Nastroje.NastavitTxbAktivni(this.txbStranaB);
                Nastroje.NastavitTxbPasivni(this.txbUhlopricka);
                this.lblHelp.Text = "Strana, strana";
            }
                
            if (zmRB == this.rbSU)
            {
                this.pbBitmapa.Image = this.ilBitmapy.Images[1];
                Nastroje.NastavitTxbAktivni(this.txbStranaA);
                Nastroje.NastavitTxbPasivni(this.txbStranaB);
                Nastroje.NastavitTxbAktivni(this.txbUhlopricka);
                this.lblHelp.Text = "Strana, úhlopříčka";
            }
            
            // Takes both radio buttons out of the Tab order after every switch, so Tab moves only
            // between the text boxes.
            rbSS.TabStop = false;
            rbSU.TabStop = false;

            // The input roles have changed, so any previous result is discarded.
            this.NovyVypocet();
        }

        public void ZmenitJednotkyUhlu(string novaJednotka)
        {
            this.m_zvolJednUhlu = novaJednotka;
        }

        /// <summary>
        /// Změní caption u labelů s jednotkami a uloží objekt ComboBox z parametru do tagů zadávacích polí.
        /// </summary>
        /// <param name="cmbJednotky">Musí obsahovat v tagu hodnotu TypJednotek.eDelka.</param>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // The combo box must be tagged as a length-unit selector; anything else throws before
            // any label is changed.
            if (!(cmbJednotky.Tag is TypJednotek) ||
                (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka)
                throw new Exception("Změna jednotek délek obrazce: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");

            string jednotky = cmbJednotky.SelectedItem.ToString();
            this.lblJednA.Text = jednotky;
            this.lblJednB.Text = jednotky;
            this.lblJednU.Text = jednotky;

            // The same combo box object goes into the Tag of each input box.
            this.txbStranaA.Tag = cmbJednotky;
            this.txbStranaB.Tag = cmbJednotky;
            this.txbUhlopricka.Tag = cmbJednotky;
            this.m_zvolJednDelky = jednotky;
        }

        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            // OwnerDraw is on, so nothing appears unless these parts are drawn; the background is
            // drawn first so the border and text end up on top.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        public void ObnovitObrazec(Obrazec obrazec)
        {
            // Shapes other than Obdelnik are ignored.
            if (!(obrazec is Obdelnik))
                return;

            Obdelnik obdelnik = (Obdelnik)obrazec;
            
            if (obdelnik.MetodaVypoctu == ObdlnMetodaVypoctu.eSS)
            {
                // Checking the button fires the mode switch, and that clears the computed box
                // before the saved inputs are written; if the button was already checked, no event
                // fires.
                rbSS.Checked = true;
                this.txbStranaA.Text = obdelnik.StranaA.ToString();
                this.txbStranaB.Text = obdelnik.StranaB.ToString();
            }
            else if (obdelnik.MetodaVypoctu == ObdlnMetodaVypoctu.eSU)
            {
                rbSU.Checked = true;
                this.txbStranaA.Text = obdelnik.StranaA.ToString();
                this.txbUhlopricka.Text = obdelnik.Uhlopricka.ToString();
            }

            // Recomputes from the restored inputs and passes the result, or null on failure, to
            // the parent.
            if (this.Tag is ucObrazce)
            {
                ((ucObrazce)this.Tag).NastavitNovyVysledek(SpocitatPlochuObvod());
            }
        }
    }
}

/*
 * A user control for a cube. Radio buttons pick which of three lengths is the input: side, face
 * diagonal or space diagonal. The user types that length into the matching box, and the control
 * builds a Krychle from all three boxes so it can compute the other two. Pressing Enter in a box,
 * or calling ObnovitTeleso, runs SpocitatObjemPlochu and passes its result to the uiTelesa held in
 * Tag. Focus handlers remember each box's text on entry so that only real edits reset the results.
 * ZmenitJednotkyDelek supplies the length unit that every new Krychle receives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using telesa;
using obrazce;
using melnoTix.obrazceKontrolky;

namespace melnoTix.telesaKontrolky
{
    public partial class ucKrychle : UserControl, ITeleso
    {
        /// <summary>
        /// Text of the focused box when it gained focus or after a successful Enter; Leave compares
        /// against it to detect an edit.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Unit name from the last ZmenitJednotkyDelek call; it stays null until then and is passed
        /// unchanged to each new Krychle.
        /// </summary>
        private string m_zvolJednDelky;

        public ucKrychle()
        {
            InitializeComponent();
            m_aktivniTxbPuvHodnota = null;
            // rbA is checked in InitializeComponent before its handler is attached, so the handler
            // is called here to set the initial picture, box states and label.
            druhVypoctu_CheckedChanged(rbA, null);
        }

        private void NastavToolTip(Control control, string caption)
        {
            // An empty caption is set without a prefix, so the box shows no tooltip text.
            if (caption == "")
            {
                ttInfo.SetToolTip(control, caption);
                return;
            }

            string zprava = caption;
            if (control == txbA) zprava = "Strana: " + caption;
            if (control == txbU1) zprava = "Stěnová úhlopříčka: " + caption;
            if (control == txbU2) zprava = "Tělesová úhlopříčka: " + caption;
            ttInfo.SetToolTip(control, zprava);
        }

        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton)) return;
            RadioButton rb = (RadioButton)sender;
            // CheckedChanged fires for the button being unchecked as well as the one being
            // checked; returning early for the unchecked one makes the work run once per switch.
            if (!rb.Checked) return;

            if (rb == rbA)
            {
                pbBitmapa.Image = ilBitmapy.Images[0];
                Nastroje.NastavitTxbAktivni(txbA);
                Nastroje.NastavitTxbPasivni(txbU1);
                Nastroje.NastavitTxbPasivni(txbU2);
                lblHelp.Text = "Strana";
            }

            if (rb == rbU1)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];
                Nastroje.NastavitTxbPasivni(txbA);
                Nastroje.NastavitTxbAktivni(txbU1);
                Nastroje.NastavitTxbPasivni(txbU2);
                lblHelp.Text = "Stěnová úhlopříčka";
            }

            if (rb == rbU2)
            {
                pbBitmapa.Image = ilBitmapy.Images[2];
                Nastroje.NastavitTxbPasivni(txbA);
                Nastroje.NastavitTxbPasivni(txbU1);
                Nastroje.NastavitTxbAktivni(txbU2);
                lblHelp.Text = "Tělesová úhlopříčka";
            }

            rbA.TabStop = false;
            rbU1.TabStop = false;
            rbU2.TabStop = false;

            NovyVypocet();
        }

        private bool FocusNaTextbox()
        {
            // Focuses the first non-read-only box whose value is not positive, checked in the
            // order A, U1, U2. For example, if txbA is read-only and txbU1 holds "0", txbU1 gets
            // focus and the method returns true. It returns false when no such box exists.
            if (!txbA.ReadOnly && Global.ToDouble(txbA.Text) <= 0) txbA.Focus();
            else if (!txbU1.ReadOnly && Global.ToDouble(txbU1.Text) <= 0) txbU1.Focus();
            else if (!txbU2.ReadOnly && Global.ToDouble(txbU2.Text) <= 0) txbU2.Focus();
            else return false;
            return true;
        }

        public Teleso SpocitatObjemPlochu()
        {
            double strana = Global.ToDouble(txbA.Text);
            double stenUhlopricka = Global.ToDouble(txbU1.Text);
            double telUhlopricka = Global.ToDouble(txbU2.Text);
            string s_zprava = "";

            // All three values are passed in, but the checked radio button chooses which one
            // DopocitatTeleso starts from.
            Krychle krychle = new Krychle(strana, stenUhlopricka, telUhlopricka, m_zvolJednDelky);
            bool bChyba = false;
            if (rbA.Checked && (!krychle.DopocitatTeleso(ref s_zprava, KrychleMetodaVypoctu.eStrana)))
                bChyba = true;
            if (rbU1.Checked && (!krychle.DopocitatTeleso(ref s_zprava, KrychleMetodaVypoctu.eStenovaUhlopricka)))
                bChyba = true;
            if (rbU2.Checked && (!krychle.DopocitatTeleso(ref s_zprava, KrychleMetodaVypoctu.eTelesovaUhlopricka)))
                bChyba = true;

            if (bChyba)
            {
                // If a bad input box can take focus, that focus replaces the message. Otherwise
                // the message from the computation is shown. In both cases the results are reset
                // and null is returned.
                if (!FocusNaTextbox()) Nastroje.ZobrazitChybovouZpravu(this.FindForm(), s_zprava);
                NovyVypocet();
                return null;
            }

            // The boxes show the values rounded by Zaokrouhleni5Cislic, while the tooltips below
            // use the full ToString value grouped by thousands.
            txbA.Text = "" + Nastroje.Zaokrouhleni5Cislic(krychle.Strana);
            txbU1.Text = "" + Nastroje.Zaokrouhleni5Cislic(krychle.Stenova_uhlopricka);
            txbU2.Text = "" + Nastroje.Zaokrouhleni5Cislic(krychle.Telesova_uhlopricka);

            NastavToolTip(txbA, Global.VratCisloOddeleneMezeramiPoTisicich(krychle.Strana.ToString()));
            NastavToolTip(txbU1, Global.VratCisloOddeleneMezeramiPoTisicich(krychle.Stenova_uhlopricka.ToString()));
            NastavToolTip(txbU2, Global.VratCisloOddeleneMezeramiPoTisicich(krychle.Telesova_uhlopricka.ToString()));

            return krychle;
        }

        public void ObnovitTeleso(Teleso teleso)
        {
            if (!(teleso is Krychle)) return;
            Krychle k = (Krychle)teleso;

            // The leading characters of VratVlastnosti choose the input kind. Checking the button
            // first runs its handler, which switches the box states before the stored value is
            // written.
            if (k.VratVlastnosti().StartsWith("A"))
            {
                rbA.Checked = true;
                txbA.Text = "" + Nastroje.Zaokrouhleni5Cislic(k.Strana);
            }
            else if (k.VratVlastnosti().StartsWith("U1"))
            {
                rbU1.Checked = true;
                txbU1.Text = "" + Nastroje.Zaokrouhleni5Cislic(k.Stenova_uhlopricka);
            }
            else if (k.VratVlastnosti().StartsWith("U2"))
            {
                rbU2.Checked = true;
                txbU2.Text = "" + Nastroje.Zaokrouhleni5Cislic(k.Telesova_uhlopricka);
            }

            // Recomputes from the restored value so the uiTelesa in Tag receives the complete
            // cube.
            if (Tag is uiTelesa) ((uiTelesa)Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
        }

        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // The combo box must be tagged TypJednotek.eDelka; any other Tag throws.
            if (!(cmbJednotky.Tag is TypJednotek) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka)
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");

            string s_zvolJednotka = cmbJednotky.SelectedItem.ToString();
            lblJednA.Text = s_zvolJednotka;
            lblJednU1.Text = s_zvolJednotka;
            lblJednU2.Text = s_zvolJednotka;

            txbA.Tag = cmbJednotky;
            txbU1.Tag = cmbJednotky;
            txbU2.Tag = cmbJednotky;
            m_zvolJednDelky = s_zvolJednotka;
        }

        private void AktualizovatToolTipy()
        {
            NastavToolTip(txbA, Global.VratCisloOddeleneMezeramiPoTisicich(txbA.Text));
            NastavToolTip(txbU1, Global.VratCisloOddeleneMezeramiPoTisicich(txbU1.Text));
            NastavToolTip(txbU2, Global.VratCisloOddeleneMezeramiPoTisicich(txbU2.Text));
        }

        public void NovyVypocet()
        {
            // Only read-only boxes are cleared, so the entered value stays. Without a uiTelesa in
            // Tag, the tooltips and the owner are not updated.
            if (txbA.ReadOnly) txbA.Text = "";
            if (txbU1.ReadOnly)  txbU1.Text = "";
            if (txbU2.ReadOnly) txbU2.Text = "";

            if (!(Tag is uiTelesa)) return;
            AktualizovatToolTipy();
            ((uiTelesa)Tag).NovyVypocet();
        }

        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (txb.ReadOnly) return;
                // A value of 0 or less shows an error and resets the results instead of computing.
                if (Global.ToDouble(txb.Text) <= 0)
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }
                if (Tag is uiTelesa) ((uiTelesa)Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
                // The text is recorded after the computation, so the next Leave does not see a
                // change and does not reset the new results.
                m_aktivniTxbPuvHodnota = txb.Text;
            }
        }

        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            // Removes the "?" placeholder that Leave puts into an empty editable box.
            if (!txb.ReadOnly && txb.Text == "?") txb.Text = "";
            m_aktivniTxbPuvHodnota = txb.Text;
        }

        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            // Only an edited value resets the results; an edited value that is not positive is
            // emptied first.
            if (m_aktivniTxbPuvHodnota != txb.Text)
            {
                if (Global.ToDouble(txb.Text) <= 0) txb.Text = "";
                NovyVypocet();
            }
            if (!txb.ReadOnly && txb.Text == "") txb.Text = "?";

            NastavToolTip(txb, Global.VratCisloOddeleneMezeramiPoTisicich(txb.Text));
        }

        /// <summary>
        /// OwnerDraw is on, so the background, border and text are drawn here, using the designer's
        /// colours.
        /// </summary>
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }
    }
}

/*
 * Provides the input panel for a four-sided pyramid. The two radio buttons choose whether side a2
 * or side b2 is given, and the other one is filled in by the calculation. Pressing Enter in an
 * editable box validates it and calls SpocitatObjemPlochu. That method builds a
 * telesa.CtyrbokyJehlan from all five boxes, writes the rounded dimensions back and hands the body
 * to the uiTelesa held in Tag. Leaving a changed box or switching the method calls NovyVypocet
 * instead, which clears the derived box and tells the owner the old result is void.
 * ZmenitJednotkyDelek must run before a calculation, or the body receives a null unit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using melnoTix.obrazceKontrolky;
using telesa;


namespace melnoTix.telesaKontrolky
{
    /// <summary>
    /// Uživatelské rozhraní tělesa čtyřbokého jehlanu.
    /// </summary>
    public partial class ucCtyrbokyJehlan : UserControl, ITeleso
    {

        /// <summary>
        /// The focused box's text as it was on entry, or after the last Enter calculation.
        /// zadavaciPole_Leave compares against it to decide whether the value really changed.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        
        /* Zvolená jednotka délky, převzatá v metodě ZmenitJednotkyDelek. */
        private string m_zvolJednDelky;


        /// <summary>Třída uživatelského rozhraní telesa čtyřbokého jehlanu.</summary>
        public ucCtyrbokyJehlan()
        {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;

            // rbSSVSa is checked in the designer, so calling the handler directly sets the first
            // image, the box states and the help text. The handler never reads the event args, so
            // null is fine here.
            druhVypoctu_CheckedChanged(rbSSVSa, null);
        }

        #region Metody a   p o m o c n é
        /// <summary>Nastaví textu hintu pro daný textbox.</summary>
        private void NastavToolTip(Control control, string caption)
        {
            // An empty caption skips the side prefix, so an empty box gets an empty tooltip rather
            // than, for example, "Výška: ".
            if (caption == "")
            {
                ttInfo.SetToolTip(control, caption);
                return;
            }

            string caption2 = caption;

            // A control matching none of these boxes keeps the bare caption.
            if (control == txbA) caption2 = "Strana a: " + caption;
            if (control == txbB) caption2 = "Strana b: " + caption;
            if (control == txbV) caption2 = "Výška: " + caption;
            if (control == txbA2) caption2 = "Strana a2: " + caption;
            if (control == txbB2) caption2 = "Strana b2: " + caption;

            ttInfo.SetToolTip(control, caption2);
        }

        /// <summary> Metoda kterou volí uživatel druh výpočtu.</summary>
        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires both radio buttons here. The event also fires when a button is
            // unchecked, and that call returns early.
            if (!(sender is RadioButton)) return;
            RadioButton obj = (RadioButton)sender;
            if (!obj.Checked) return;

            // For SSVSa, a2 is an input and b2 is made passive. The image indices match the key
            // names set in the designer.
            if (obj == rbSSVSa)
            {
                pbBitmapa.Image = ilBitmapy.Images[0];

                Nastroje.NastavitTxbAktivni(txbA);
                Nastroje.NastavitTxbAktivni(txbB);
                Nastroje.NastavitTxbAktivni(txbV);
                Nastroje.NastavitTxbAktivni(txbA2);
                Nastroje.NastavitTxbPasivni(txbB2);

                lblHelp.Text = "Strana a,b, výška, strana a2";
            }

            if (obj == rbSSVSb)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];

                Nastroje.NastavitTxbAktivni(txbA);
                Nastroje.NastavitTxbAktivni(txbB);
                Nastroje.NastavitTxbAktivni(txbV);
                Nastroje.NastavitTxbPasivni(txbA2);
                Nastroje.NastavitTxbAktivni(txbB2);

                lblHelp.Text = "Strana a,b, výška, strana b2";
            }

            // Both radio buttons drop out of the tab order after every switch, so Tab cycles only
            // through the boxes.
            rbSSVSa.TabStop = false;
            rbSSVSb.TabStop = false;

            NovyVypocet();
        }


        /// <summary>
        /// Focuses the first editable box with an out-of-range value, in the order a2, b2, v, a, b,
        /// and returns true. a2 and b2 may be 0 but not negative; v, a and b must be positive. When
        /// it returns false, the caller shows the message from DopocitatTeleso instead.
        /// </summary>
        private bool FocusNaTextbox()
        {
            if (!(txbA2.ReadOnly) && Global.ToDouble(txbA2.Text) < 0)
            {
                txbA2.Focus();
                return true;
            }
            if (!(txbB2.ReadOnly) && Global.ToDouble(txbB2.Text) < 0)
            {
                txbB2.Focus();
                return true;
            }
            if (!(txbV.ReadOnly) && Global.ToDouble(txbV.Text) <= 0)
            {
               txbV.Focus();
               return true;
            }
            if (!(txbA.ReadOnly) && Global.ToDouble(txbA.Text) <= 0)
            {
                txbA.Focus();
                return true;
            }
            if (!(txbB.ReadOnly) && Global.ToDouble(txbB.Text) <= 0)
            {
                txbB.Focus();
                return true;
            }

            return false;
        }

        #endregion

        #region Metody  p r o   t e l e s o
        /// <summary>Metoda vrací výpočet daného řešení, na základě vstupních hodnot.</summary>
        public telesa.Teleso SpocitatObjemPlochu()
        {
            /* Načítání a předání dat telesu. */
            double a = Global.ToDouble(txbA.Text);
            double b = Global.ToDouble(txbB.Text);
            double v = Global.ToDouble(txbV.Text);
            double a2 = Global.ToDouble(txbA2.Text);
            double b2 = Global.ToDouble(txbB2.Text);

            string hlaska = "";

            // The unit comes from ZmenitJednotkyDelek and stays null until that method has run.
            telesa.CtyrbokyJehlan jehlan = new CtyrbokyJehlan(a, b, v, a2, b2, m_zvolJednDelky);
            bool chybaRozmeru = false;

            // The radio buttons share one container, so at most one branch runs. DopocitatTeleso
            // reports failure by returning false and fills hlaska with the message.
            if (rbSSVSa.Checked) 
                if (!(jehlan.DopocitatTeleso(ref hlaska, CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaA2))) chybaRozmeru = true;

            if (rbSSVSb.Checked) 
                if (!(jehlan.DopocitatTeleso(ref hlaska, CtyrbokyJehlanMetodaVypoctu.eStranaABVyskaStranaB2))) chybaRozmeru = true;


            // On failure the derived box is cleared, the owner is told, and null is returned.
            if (chybaRozmeru)
            {
                if (!(FocusNaTextbox())) Nastroje.ZobrazitChybovouZpravu(this.FindForm(), hlaska);
                NovyVypocet();
                return null;
            }

            // All five boxes, the derived one included, are overwritten with rounded values. The
            // tooltips below get the unrounded values with thousand separators, so full precision
            // shows on hover.
            txbA.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaA)).ToString();
            txbB.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaB)).ToString();
            txbV.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska)).ToString();
            txbA2.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaA2)).ToString();
            txbB2.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaB2)).ToString();

            NastavToolTip(txbA, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.StranaA.ToString()));
            NastavToolTip(txbB, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.StranaB.ToString()));
            NastavToolTip(txbV, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.Vyska.ToString()));
            NastavToolTip(txbA2, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.StranaA2.ToString()));
            NastavToolTip(txbB2, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.StranaB2.ToString()));

            return jehlan;
        }


        /// <summary>Metoda převezme objekt třídy teleso a odpovídajícím
        /// způsobem naplní uživatelské rozhraní.
        /// </summary>
        public void ObnovitTeleso(telesa.Teleso teleso)
        {
            // Bodies of any other type are ignored without notice.
            if (!(teleso is CtyrbokyJehlan)) return;
            
            telesa.CtyrbokyJehlan jehlan = (CtyrbokyJehlan)teleso;
            // The "ABVA2" or "ABVB2" prefix selects the method. If Checked actually changes, the
            // CheckedChanged handler runs NovyVypocet before the given values are written.
            if (jehlan.VratVlastnosti().StartsWith("ABVA2"))
            {
                rbSSVSa.Checked = true;
                txbA.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaA)).ToString();
                txbB.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaB)).ToString();
                txbV.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska)).ToString();
                // The derived b2 is not restored here; the recalculation below produces it again.
                txbA2.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaA2)).ToString();
            }

            else if (jehlan.VratVlastnosti().StartsWith("ABVB2"))
            {
                rbSSVSb.Checked = true;
                txbA.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaA)).ToString();
                txbB.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaB)).ToString();
                txbV.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska)).ToString();
                txbB2.Text = (Nastroje.Zaokrouhleni5Cislic(jehlan.StranaB2)).ToString();
            }

            // The body is recalculated from the restored inputs and passed to the owner. Without a
            // uiTelesa in Tag nothing is recalculated.
            if (this.Tag is uiTelesa) (this.Tag as uiTelesa).NastavitNovyVysledek(SpocitatObjemPlochu());
        }

        /// <summary>Podle zvolené položky comboboxu jednotek délky nastaví
        /// jednotky v popiscích editačních polí uživatelského rozhraní.
        /// </summary>
        public void ZmenitJednotkyDelek(System.Windows.Forms.ComboBox cmbJednotky)
        {
            // Only a combo whose Tag is TypJednotek.eDelka is accepted; anything else throws.
            if (!(cmbJednotky.Tag is TypJednotek) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka)
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");

            // SelectedItem must be set. The same text becomes both the label suffix and the unit
            // passed to the body.
            string jedn = cmbJednotky.SelectedItem.ToString();

            lblJednA.Text = jedn;
            lblJednB.Text = jedn;
            lblJednV.Text = jedn;
            lblJednA2.Text = jedn;
            lblJednB2.Text = jedn;
            txbA.Tag = cmbJednotky;
            txbB.Tag = cmbJednotky;
            txbV.Tag = cmbJednotky;
            txbB2.Tag = cmbJednotky;
            txbA2.Tag = cmbJednotky;

            m_zvolJednDelky = jedn;
        }

        /// <summary>Metoda aktualizuje toolTipy podle textů v textboxech.
        /// Metoda je volána z metody NovyVypocet().
        /// </summary>
        private void AktualizovatToolTipy()
        {
            NastavToolTip(txbA, Global.VratCisloOddeleneMezeramiPoTisicich(txbA.Text));
            NastavToolTip(txbB, Global.VratCisloOddeleneMezeramiPoTisicich(txbB.Text));
            NastavToolTip(txbV, Global.VratCisloOddeleneMezeramiPoTisicich(txbV.Text));
            NastavToolTip(txbA2, Global.VratCisloOddeleneMezeramiPoTisicich(txbA2.Text));
            NastavToolTip(txbB2, Global.VratCisloOddeleneMezeramiPoTisicich(txbB2.Text));
        }


        /// <summary>Metoda vyprázdní textboxy určené jen pro čtení a oznámí
        /// uživatelskému rozhraní tělesa nový výpočet.
        /// </summary>
        public void NovyVypocet()
        {
            // Read-only boxes hold derived values, which stop matching the inputs once anything
            // changes, so they are emptied.
            if (txbA.ReadOnly) txbA.Text = "";
            if (txbB.ReadOnly) txbB.Text = "";
            if (txbV.ReadOnly) txbV.Text = "";
            if (txbA2.ReadOnly) txbA2.Text = "";
            if (txbB2.ReadOnly) txbB2.Text = "";            
           
            
            // Without an owning uiTelesa the tooltips are not refreshed either.
            if (!(this.Tag is uiTelesa)) return;

            AktualizovatToolTipy();
            (this.Tag as uiTelesa).NovyVypocet();
        }
        #endregion

        #region Metody   z á k l a d n í c h   p o l í
        /// <summary> Obsluha události při zmáčknutém Enteru v textboxech.</summary>
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox textb = (TextBox)sender;

            if (e.KeyCode == Keys.Return)
            {
                // Return is marked handled even for read-only boxes, which then do nothing
                // further.
                e.Handled = true;

                if (textb.ReadOnly) return;

                // Strany a2 a b2 mohou být rovny 0.
                if (Global.ToDouble(textb.Text) <= 0 && textb != txbB2 && textb != txbA2)
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");

                    NovyVypocet();
                    return;
                }

                if (Global.ToDouble(textb.Text) < 0 && (textb == txbB2 || textb == txbA2))
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladné číslo nebo 0.");

                    NovyVypocet();
                    return;
                }

                // Run only after the entered value passes its range check.
                if (this.Tag is uiTelesa) (this.Tag as uiTelesa).NastavitNovyVysledek(SpocitatObjemPlochu());

                // The stored text is taken after SpocitatObjemPlochu has rewritten the box with
                // the rounded value. Leaving the box afterwards then counts as unchanged and does
                // not clear the fresh result.
                m_aktivniTxbPuvHodnota = textb.Text;
            }
        }


        /// <summary>Při vstupu do textboxu si uloží jeho původní hodnotu.</summary>
        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            // "?" is the placeholder that zadavaciPole_Leave puts into empty editable boxes. It is
            // removed on entry so typing starts from an empty box.
            if (!txb.ReadOnly && txb.Text == "?") txb.Text = "";

            m_aktivniTxbPuvHodnota = txb.Text;
        }


        /// <summary>Při opuštění textboxu se změněnou hodnotou spustí
        /// metodu NovyVypocet.</summary>
        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;
            TextBox txb = (TextBox)sender;

            // Unchanged text skips recalculation, so simply tabbing through the boxes keeps the
            // current result.
            if (m_aktivniTxbPuvHodnota != txb.Text)
            {
                // Strany a2 a b2 mohou být rovny 0, ostatní hodnoty musí být kladné.
                if (Global.ToDouble(txb.Text) <= 0 && txb != txbB2 && txb != txbA2)
                {
                    txb.Text = "";
                }

                if (Global.ToDouble(txb.Text) < 0 && (txb == txbB2 || txb == txbA2))
                {
                    txb.Text = "";
                }

                NovyVypocet();
            }

            // This runs after NovyVypocet, so an empty editable box shows the placeholder, while
            // an emptied read-only box stays blank.
            if (!txb.ReadOnly && txb.Text == "")
            {
                txb.Text = "?";
            }

            NastavToolTip(txb, Global.VratCisloOddeleneMezeramiPoTisicich(txb.Text));
        }

        /// <summary>
        /// The designer sets OwnerDraw for ttInfo. This handler draws the default background,
        /// border and text using the tooltip's own colours.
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

/*
 * A WinForms input control for a three-sided prism. SpocitatObjemPlochu reads side a, side b, side
 * c and the height from the text boxes, builds a telesa.TrojbokyHranol with the selected length
 * unit, and lets it complete itself in the single "SSSV" mode. It writes the rounded values back
 * and returns the body, or null on failure. Results and resets go to the uiTelesa held in Tag.
 * Enter, Leave and KeyDown on the boxes share m_aktivniTxbPuvHodnota, so that only a changed entry
 * starts a new calculation. m_zvolJednDelky stays null until ZmenitJednotkyDelek runs, and it is
 * passed to the body as it is.
 */
using System;
using System.Windows.Forms;

using telesa;

namespace melnoTix.telesaKontrolky
{
    public partial class ucTrojbokyHranol : UserControl, ITeleso
    {
        /// <summary>
        /// Text of the active box when it got focus, or after the last successful Enter; Leave
        /// compares against it to detect an edit.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Unit text taken from the combo box in ZmenitJednotkyDelek.
        /// </summary>
        private string m_zvolJednDelky;

        // KONSTRUKTOR

        public ucTrojbokyHranol() : base()
        {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;

            // Applies the designer-checked rbSSSV mode at construction. Tag is still unset here,
            // so NovyVypocet only clears read-only boxes and returns early.
            druhVypoctu_CheckedChanged(rbSSSV, null);
        }

        /// <summary>
        /// Prefixes the caption with the name of the field it belongs to. An empty caption is set
        /// unchanged, and other controls get the caption without a prefix.
        /// </summary>
        private void NastavToolTip(Control control, String caption)
        {
            if (caption == "")
            {
                ttInfo.SetToolTip(control, caption);
            }
            else
            {
                String strTip = caption;

                if (control == txbA) {
                    strTip = "Strana a: " + caption;
                }
                if (control == txbB) {
                    strTip = "Strana b: " + caption;
                }
                if (control == txbC) {
                    strTip = "Strana c: " + caption;
                }
                if (control == txbV) {
                    strTip = "Výška: " + caption;
                }

                ttInfo.SetToolTip(control, strTip);
            }
        }

        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton)) return;

            RadioButton radioButton = (RadioButton)sender;

            // CheckedChanged also fires on the button that loses its check; only the newly checked
            // one is handled.
            if (!radioButton.Checked) return;

            if (radioButton == rbSSSV)
            {
                pbBitmapa.Image = ilBitmapy.Images[0];

                obrazceKontrolky.Nastroje.NastavitTxbAktivni(txbA);
                obrazceKontrolky.Nastroje.NastavitTxbAktivni(txbB);
                obrazceKontrolky.Nastroje.NastavitTxbAktivni(txbC);
                obrazceKontrolky.Nastroje.NastavitTxbAktivni(txbV); 
                
                lblHelp.Text = "Strana a, strana b, strana c, výška";
            }

            rbSSSV.TabStop = false;
            
            // Switching mode clears read-only boxes and tells the parent to discard its result.
            NovyVypocet();
        }

        // Nastaví fokus na prázdný editační prvek.
        private Boolean FocusNaTextbox()
        {
            if (!txbA.ReadOnly && melnoTix.Global.ToDouble(txbA.Text) <= 0)
            {
                txbA.Focus();
                return true;
            }

            if (!txbB.ReadOnly && melnoTix.Global.ToDouble(txbB.Text) <= 0)
            {
                txbB.Focus();
                return true;
            }

            if (!txbC.ReadOnly && melnoTix.Global.ToDouble(txbC.Text) <= 0)
            {
                txbC.Focus();
                return true;
            }

            if (!txbV.ReadOnly && melnoTix.Global.ToDouble(txbV.Text) <= 0)
            {
                txbV.Focus();
                return true;
            }

            return false;
        }

        public telesa.Teleso SpocitatObjemPlochu()
        {
            Double StranaA = melnoTix.Global.ToDouble(txbA.Text);
            Double StranaB = melnoTix.Global.ToDouble(txbB.Text);
            Double StranaC = melnoTix.Global.ToDouble(txbC.Text);
            Double Vyska   = melnoTix.Global.ToDouble(txbV.Text);
            String Chyba   = "";

            // The body gets the raw inputs; DopocitatTeleso then decides whether they are usable.
            telesa.TrojbokyHranol Teleso = new telesa.TrojbokyHranol(StranaA, StranaB, StranaC, Vyska, m_zvolJednDelky);

            bool NepocitatVysledek = false;

            #region VYTVOŘIT TĚLESO A DOPOČÍTAT JEHO NASTAVENÍ

            if (rbSSSV.Checked)
            {
                if (Teleso.DopocitatTeleso(ref Chyba, telesa.TrojbokyHranolMetodaVypoctu.eStranyVyska) == false)
                {
                    NepocitatVysledek = true;
                }
            }
            else
            {
                // Reached only if rbSSSV is unchecked; the caller gets null after the reset.
                obrazceKontrolky.Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Nebyl zvolen žádný druh výpočtu !");
                txbA.Focus();
                NovyVypocet();
                return null;
            }

            #endregion

            if (NepocitatVysledek)
            {
                // A missing or non-positive input gets focus rather than a message. The body's
                // error text is shown only when every editable input is positive.
                if (FocusNaTextbox() == false)
                {
                    // Strana a, b či c nebo Výška jsou více než 0, a kombinace není možná -> ohlásit.

                    obrazceKontrolky.Nastroje.ZobrazitChybovouZpravu(this.FindForm(), Chyba);
                }

                NovyVypocet();
                return null;
            }

            #region AKTUALIZOVAT POLE NA UŽIVATELSKÉM RÁMU

            // Boxes show values rounded by Zaokrouhleni5Cislic. The tooltips below use the
            // unrounded ToString with thousands grouping, so the full value stays visible.
            txbA.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.StranaA);
            txbB.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.StranaB);
            txbC.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.StranaC);
            txbV.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.Vyska);

            NastavToolTip(txbA, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(Teleso.StranaA.ToString()));
            NastavToolTip(txbB, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(Teleso.StranaB.ToString()));
            NastavToolTip(txbC, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(Teleso.StranaC.ToString()));
            NastavToolTip(txbV, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(Teleso.Vyska.ToString()));

            #endregion

            return Teleso;
        }

        /// <summary>
        /// Ignores anything that is not a TrojbokyHranol. The fields are filled only if its
        /// properties text starts with "SSSV". The recomputed result, possibly null, then goes to
        /// the parent.
        /// </summary>
        public void ObnovitTeleso(telesa.Teleso teleso)
        {
            if (!(teleso is telesa.TrojbokyHranol)) return;

            telesa.TrojbokyHranol Teleso = (telesa.TrojbokyHranol)teleso;

            if (Teleso.VratVlastnosti().StartsWith("SSSV"))
            {
                rbSSSV.Checked = true;
                txbA.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.StranaA);
                txbB.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.StranaB);
                txbC.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.StranaC);
                txbV.Text = "" + obrazceKontrolky.Nastroje.Zaokrouhleni5Cislic(Teleso.Vyska);
            }
            
            if ((this.Tag is uiTelesa))
            {
                ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
            }
        }

        // Nastaví nové jednotky textboxům.
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // The combo box must be tagged as a length-unit selector; anything else throws before
            // any label or field changes.
            if ((!(cmbJednotky.Tag is TypJednotek)) || ((TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka))
            {
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");
            }

            String vybranaJednotka = cmbJednotky.SelectedItem.ToString();

            lblJednA.Text = vybranaJednotka;
            lblJednB.Text = vybranaJednotka;
            lblJednC.Text = vybranaJednotka;
            lblJednV.Text = vybranaJednotka;

            // Each box's Tag keeps a reference to the unit combo box.
            txbA.Tag      = cmbJednotky;
            txbB.Tag      = cmbJednotky;
            txbC.Tag      = cmbJednotky;
            txbV.Tag      = cmbJednotky;

            m_zvolJednDelky = vybranaJednotka;
        }

        private void AktualizovatToolTipy()
        {
            NastavToolTip(txbA, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(txbA.Text));
            NastavToolTip(txbB, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(txbB.Text));
            NastavToolTip(txbC, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(txbC.Text));
            NastavToolTip(txbV, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(txbV.Text));
        }

        /// <summary>
        /// Read-only boxes are cleared on every reset. Tooltips and the parent are updated only
        /// once a uiTelesa has been placed in Tag.
        /// </summary>
        public void NovyVypocet()
        {
            if(txbA.ReadOnly)
                txbA.Text = "";

            if(txbB.ReadOnly)
                txbB.Text = "";

            if(txbC.ReadOnly)
                txbC.Text = "";

            if(txbV.ReadOnly)
                txbV.Text = "";

            if (!(this.Tag is uiTelesa)) return;

            #region AKTUALIZOVAT TOOL_TIPY

            AktualizovatToolTipy();

            #endregion

            ((uiTelesa)this.Tag).NovyVypocet();
        }

        private void txbKeyEnter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox txbSender = (TextBox)sender;
            
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled stops the control's default Return processing.
                e.Handled = true;

                if (txbSender.ReadOnly == true) return;

                // A non-positive entry is rejected with a message and a reset, with no
                // calculation.
                if (melnoTix.Global.ToDouble(txbSender.Text) <= 0)
                {
                    obrazceKontrolky.Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");

                    NovyVypocet();
                    return;
                }

                if (this.Tag is uiTelesa)
                {
                    ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
                }

                // Storing the rewritten text means the following Leave sees no change, so it does
                // not call NovyVypocet and wipe the result just reported.
                m_aktivniTxbPuvHodnota = txbSender.Text;
            }
        }

        private void zadavaciPole_Enter(object sender, System.EventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox TxbSender = (TextBox)sender;
            
            // "?" marks an empty editable box. It is removed on entry so that typing starts from
            // an empty field.
            if (TxbSender.ReadOnly == false && TxbSender.Text == "?")
            {
                TxbSender.Text = "";
            }

            m_aktivniTxbPuvHodnota = TxbSender.Text;
        }

        private void zadavaciPole_Leave(object sender, System.EventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox TxbSender = (TextBox)sender;

            // Only an edited value resets the result. A non-positive edit is emptied first, so
            // that "?" is shown below.
            if (m_aktivniTxbPuvHodnota != TxbSender.Text)
            {
                if (melnoTix.Global.ToDouble(TxbSender.Text) <= 0)
                {
                    TxbSender.Text = "";
                }

                NovyVypocet();
            }
            
            // Empty editable boxes get the "?" placeholder back. The tooltip is then built from
            // that text.
            if (TxbSender.ReadOnly == false && TxbSender.Text == "")
            {
                TxbSender.Text = "?";
            }

            NastavToolTip(TxbSender, melnoTix.Global.VratCisloOddeleneMezeramiPoTisicich(TxbSender.Text));
        }

        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            // The tooltip is owner-drawn but uses the standard drawing steps, so the BackColor and
            // ForeColor set in the designer take effect.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }
    }
}

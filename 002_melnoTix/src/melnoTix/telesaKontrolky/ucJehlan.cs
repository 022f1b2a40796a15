/*
 * Collects the inputs for a pyramid solid (Jehlan), computes the missing values and hands the
 * result to the uiTelesa object held in Tag. The two radio buttons pick the calculation mode. Each
 * mode makes one length field passive, swaps the picture and help text, then NovyVypocet clears
 * the read-only fields and asks the host to recalculate. Pressing Enter in a field validates it,
 * and SpocitatObjemPlochu then builds a Jehlan, writes all values back and passes it to the host.
 * The focus Enter and Leave handlers share m_aktivniTxbPuvHodnota to detect edits, and they use
 * "?" as the placeholder for an empty editable field.
 */
using telesa;
using melnoTix.obrazceKontrolky;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace melnoTix.telesaKontrolky
{
    public partial class ucJehlan : UserControl, ITeleso
    {
        /// <summary>
        /// Text of the focused textbox when it got focus, or after the last accepted Enter key.
        /// Leave compares against it to decide whether the value was edited. It is null until the
        /// first focus.
        /// </summary>
        String m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Unit name chosen in ZmenitJednotkyDelek and passed to every Jehlan built here. It stays
        /// null until that method has been called.
        /// </summary>
        String m_zvolJednDelky;

        #region konstruktor

        public ucJehlan()
        {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;

            // In InitializeComponent, rbSVVn.Checked is set before the handler is attached, so the
            // default mode's picture and field states are applied here by hand. Tag is still unset
            // at this point, so NovyVypocet only clears the read-only fields.
            druhVypoctu_CheckedChanged(rbSVVn, null);
        }

        #endregion


        #region Metody třídy

        /// <summary>
        /// Prefixes the caption with the field's meaning. An empty caption clears the tooltip
        /// instead, so blank fields show no "Strana a: " text.
        /// </summary>
        private void NastavToolTip(Control control, String caption)
        {
            if (caption == "")
            {
                ttInfo.SetToolTip(control, caption);
                return;
            }

            String titulek = caption;

            if (control == txbA) titulek = "Strana a: " + caption;
            if (control == txbV) titulek = "Výška: " + caption;
            if (control == txbA2) titulek = "Strana a2: " + caption;
            if (control == txbV2) titulek = "Výška odříznuté části: " + caption;
            if (control == txbn) titulek = "Počet stěn: " + caption;

            ttInfo.SetToolTip(control, titulek);
        }


        #region Úpravy UI

        /// <summary>
        /// Shared by both radio buttons. On a switch it fires for the button losing the check and
        /// for the one gaining it, so the unchecked one returns early and the work runs once per
        /// switch.
        /// </summary>
        private void druhVypoctu_CheckedChanged(Object sender, EventArgs e)
        {
            if (!(sender is RadioButton)) return;

            RadioButton radiobtn = (RadioButton)sender;

            if (!radiobtn.Checked) return;

            if (radiobtn == rbSVVn)
            {
                // Indexes 0 and 1 match the key names given to the ImageList in the designer.
                pbBitmapa.Image = ilBitmapy.Images[0];

                Nastroje.NastavitTxbAktivni(txbA);
                Nastroje.NastavitTxbAktivni(txbV);
                // In this mode a2 is the result and every other field is an input. The SVSn branch
                // makes v2 the result instead.
                Nastroje.NastavitTxbPasivni(txbA2);
                Nastroje.NastavitTxbAktivni(txbV2);
                Nastroje.NastavitTxbAktivni(txbn);

                lblHelp.Text = "Strana a, výška, výška odř. části, počet stěn";
            }

            if (radiobtn == rbSVSn)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];

                Nastroje.NastavitTxbAktivni(txbA);
                Nastroje.NastavitTxbAktivni(txbV);
                Nastroje.NastavitTxbAktivni(txbA2);
                Nastroje.NastavitTxbPasivni(txbV2);
                Nastroje.NastavitTxbAktivni(txbn);

                lblHelp.Text = "Strana a, výška, strana a2, počet stěn";
            }


            // With both buttons out of the tab order, Tab moves only between the textboxes.
            rbSVVn.TabStop = false;
            rbSVSn.TabStop = false;

            NovyVypocet();
        }

        //Vrací: Zda má aktivovat textbox pod kurzorem myši
        private bool FocusNaTextbox()
        {
            // Checks fields in the order n, v2, a2, v, a and focuses the first editable one
            // holding an invalid value. Example: with n = "2" and a = "0", only txbn gets focus.
            // Here v2 and a2 count as invalid at 0. Returns true when focus was moved, false when
            // every editable field passes.
            if (!txbn.ReadOnly && Global.ToInt(txbn.Text) <= 2) txbn.Focus();
            else if (!txbV2.ReadOnly && Global.ToDouble(txbV2.Text) <= 0) txbV2.Focus();
            else if (!txbA2.ReadOnly && Global.ToDouble(txbA2.Text) <= 0) txbA2.Focus();
            else if (!txbV.ReadOnly && Global.ToDouble(txbV.Text) <= 0) txbV.Focus();
            else if (!txbA.ReadOnly && Global.ToDouble(txbA.Text) <= 0) txbA.Focus();
            else return false;

            return true;
        }

        #endregion


        /// <summary>
        /// Převést data z textboxů do tělesa. Provede adekvátní chybová hlášení.
        /// </summary>
        public telesa.Teleso SpocitatObjemPlochu()
        {
            //Numerické převedení
            double fA = Global.ToDouble(txbA.Text),
                    fV = Global.ToDouble(txbV.Text),
                    fA2 = Global.ToDouble(txbA2.Text),
                    fV2 = Global.ToDouble(txbV2.Text);

            int iN = Global.ToInt(txbn.Text);


            String sChybnaHodnota = "";

            // The passive field's text is parsed as well. The chosen method decides which values
            // the Jehlan reads and which it computes.
            Jehlan jehlan = new Jehlan(fA, fV, fA2, fV2, iN, m_zvolJednDelky);

            bool bChyba = false;    //Pokud nastane chyba, nastaví se ano

            // Only one radio button is checked, so exactly one DopocitatTeleso call runs. When it
            // returns false, sChybnaHodnota holds the message text.
            if (rbSVVn.Checked)
                if (!jehlan.DopocitatTeleso(ref sChybnaHodnota, JehlanMetodaVypoctu.eStranaVyskaVyska2))
                    bChyba = true;

            if (rbSVSn.Checked)
                if (!jehlan.DopocitatTeleso(ref sChybnaHodnota, JehlanMetodaVypoctu.eStranaVyskaStrana2))
                    bChyba = true;


            //Provést kontrolu - bChyba!!
            if (bChyba)
            {
                //Pokud se má aktivovat textbox, tak nedávat chybovou zprávu.
                if(!FocusNaTextbox()) Nastroje.ZobrazitChybovouZpravu(this.FindForm(), sChybnaHodnota);

                //Znovuvytvořit výpočet, pokud se nemá aktivovat textbox
                NovyVypocet();

                // Null tells NastavitNovyVysledek that no valid solid exists.
                return null;
            }


            //Naplnit textboxy teperve ted

            txbn.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.PocetSten);
            // All five fields are rewritten, inputs included, so the boxes show the rounded values
            // and the computed one.
            txbA.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Strana);
            txbV.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska);
            txbA2.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Strana2);
            txbV2.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska2);


            // Tooltips show the unrounded values with thousands separated by spaces, while the
            // boxes show the rounded ones.
            NastavToolTip(txbn, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.PocetSten.ToString()));
            NastavToolTip(txbA, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.Strana.ToString()));
            NastavToolTip(txbV, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.Vyska.ToString()));
            NastavToolTip(txbA2, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.Strana2.ToString()));
            NastavToolTip(txbV2, Global.VratCisloOddeleneMezeramiPoTisicich(jehlan.Vyska2.ToString()));

            return jehlan;
        }

        /// <summary>
        /// Po spočítaní objemu/plochu stroje pokud chce uživatel z příkladů vložit stroj do textboxu.
        /// Stroj je vždycky odeslaný i při chybném spočítání objemu/plochu. Funkce logicky zjistí jestli mít ho vložit.
        /// Metoda se stará i o aktualizaci tagu.
        /// </summary>
        public void ObnovitTeleso(telesa.Teleso teleso)
        {
            // Any other solid type is ignored, so a caller can offer any solid to this control.
            if (!(teleso is telesa.Jehlan)) return;

            telesa.Jehlan jehlan = (telesa.Jehlan)teleso;


            // The property-string prefix selects the mode. Setting Checked first lets the mode
            // handler clear the passive field when the mode changes, and then only that mode's
            // inputs are filled. With neither prefix no field changes, but the host is still
            // updated below.
            if (jehlan.VratVlastnosti().StartsWith("AVV2n"))
            {
                rbSVVn.Checked = true;

                txbn.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.PocetSten);
                txbA.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Strana);
                txbV.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska);
                txbV2.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska2);
            }
            else if (jehlan.VratVlastnosti().StartsWith("AVA2n"))
            {
                rbSVSn.Checked = true;

                txbn.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.PocetSten);
                txbA.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Strana);
                txbV.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Vyska);
                txbA2.Text = "" + Nastroje.Zaokrouhleni5Cislic(jehlan.Strana2);
            }


            //Přepsání tagu jehlanu - pokud je to šablona tagu (uiTelesa).
            if (Tag is uiTelesa) ((uiTelesa)Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
        }

        /// <summary>
        /// Throws unless the combobox's Tag is TypJednotek.eDelka. It copies the selected unit to
        /// the four length labels, stores the combobox in each length box's Tag and remembers the
        /// unit for later Jehlan objects. txbn is left alone because a count has no unit.
        /// </summary>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            //Pokud chybí objekt ComboBoxu nebo je to jiný komponent
            if (!(cmbJednotky.Tag is TypJednotek) || ((TypJednotek)cmbJednotky.Tag) != TypJednotek.eDelka)
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");


            String sVybranyTyp = cmbJednotky.SelectedItem.ToString();
            lblJednA.Text = sVybranyTyp;
            lblJednV.Text = sVybranyTyp;
            lblJednA2.Text = sVybranyTyp;
            lblJednV2.Text = sVybranyTyp;

            txbA.Tag = cmbJednotky;
            txbV.Tag = cmbJednotky;
            txbA2.Tag = cmbJednotky;
            txbV2.Tag = cmbJednotky;

            m_zvolJednDelky = sVybranyTyp;
        }

        /// <summary>
        /// Aktualizuje ToolTipy všech komponent
        /// </summary>
        private void AktualizovatToolTipy()
        {
            // Uses each box's own text, so "?" or an empty string passes through unchanged.
            NastavToolTip(txbA, Global.VratCisloOddeleneMezeramiPoTisicich(txbA.Text));
            NastavToolTip(txbV, Global.VratCisloOddeleneMezeramiPoTisicich(txbV.Text));
            NastavToolTip(txbA2, Global.VratCisloOddeleneMezeramiPoTisicich(txbA2.Text));
            NastavToolTip(txbV2, Global.VratCisloOddeleneMezeramiPoTisicich(txbV2.Text));
            NastavToolTip(txbn, Global.VratCisloOddeleneMezeramiPoTisicich(txbn.Text));
        }

        /// <summary>
        /// Blanks the read-only fields so stale results disappear. Only when a uiTelesa is in Tag
        /// are the tooltips refreshed and the host told to recalculate.
        /// </summary>
        public void NovyVypocet()
        {
            if (txbA.ReadOnly) txbA.Text = "";
            if (txbV.ReadOnly) txbV.Text = "";
            if (txbA2.ReadOnly) txbA2.Text = "";
            if (txbV2.ReadOnly) txbV2.Text = "";
            if (txbn.ReadOnly) txbn.Text = "";

            if (!(Tag is uiTelesa)) return;

            AktualizovatToolTipy();

            ((uiTelesa)Tag).NovyVypocet();
        }

        #endregion


        #region Události


        /// <summary>
        /// On Enter the field's value must be in range: a and v greater than 0, a2 and v2 at least
        /// 0, and n at least 3. A failure shows a message and resets. Otherwise the solid is
        /// recomputed and the host receives the result.
        /// </summary>
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox textbox = (TextBox)sender;

            if (e.KeyCode == Keys.Return)
            {
                //Zamezit automatickému přehrání zvuku.
                e.Handled = true;


                // e.Handled is already set, so Enter in a read-only box stays silent but does
                // nothing.
                if (textbox.ReadOnly) return;

                // Example: "0" in txbA fails here. "0" in txbV2 passes both this check and the
                // next, because 0 is not below 0.
                if (Global.ToDouble(textbox.Text) <= 0)
                {
                    if (textbox == txbA || textbox == txbV)
                    {
                        Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");

                        NovyVypocet();

                        return;
                    }
                }

                if (Global.ToDouble(textbox.Text) < 0)
                {
                    if (textbox == txbA2 || textbox == txbV2)
                    {
                        Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladné číslo nebo 0.");

                        NovyVypocet();

                        return;
                    }
                }

                if (Global.ToInt(textbox.Text) <= 2 && textbox == txbn)
                {
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Jehlan musí mít nejméně 3 stěny.");

                    NovyVypocet();

                    return;
                }

                //Přepsání tagu jehlanu - pokud je to šablona tagu (uiTelesa).
                if (Tag is uiTelesa) ((uiTelesa)Tag).NastavitNovyVysledek(SpocitatObjemPlochu());


                // Stores the value after SpocitatObjemPlochu may have rewritten it with the
                // rounded text. The following Leave then sees no edit and skips NovyVypocet, which
                // would blank the computed read-only field.
                m_aktivniTxbPuvHodnota = textbox.Text;
            }

        }

        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox textbox = (TextBox)sender;

            // Removes the "?" placeholder so typing starts in an empty box.
            if (!textbox.ReadOnly && textbox.Text == "?")
                textbox.Text = "";

            m_aktivniTxbPuvHodnota = textbox.Text;
        }

        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox)) return;

            TextBox textbox = (TextBox)sender;

            // Only edited values are checked, and out-of-range ones are blanked silently instead
            // of reported. In this handler 0 is blanked for a2 and v2 as well.
            if (m_aktivniTxbPuvHodnota != textbox.Text)
            {
                if (Global.ToDouble(textbox.Text) <= 0)
                {
                    if (textbox == txbA || textbox == txbV)
                        textbox.Text = "";
                }

                if (Global.ToDouble(textbox.Text) <= 0)
                {
                    if (textbox == txbA2 || textbox == txbV2)
                        textbox.Text = "";
                }

                if (Global.ToInt(textbox.Text) <= 2 && textbox == txbn)
                     textbox.Text = "";


                NovyVypocet();
            }

            // An empty editable field gets the "?" placeholder, while read-only fields stay blank.
            if (!textbox.ReadOnly && textbox.Text == "")
                textbox.Text = "?";


            NastavToolTip(textbox, Global.VratCisloOddeleneMezeramiPoTisicich(textbox.Text));
        }

        /// <summary>
        /// With OwnerDraw on, the tooltip draws nothing unless these calls run. The background and
        /// text colours come from the ToolTip's BackColor and ForeColor.
        /// </summary>
        private void ttInfo_Draw(Object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        #endregion
    }
}

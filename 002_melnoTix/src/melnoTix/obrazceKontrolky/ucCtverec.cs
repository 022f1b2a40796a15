/*
 * Computes a square from either its side (S) or its diagonal (U), depending on the checked radio
 * button. Switching the button makes one textbox the input and the other the output. Return in the
 * input box runs SpocitatPlochuObvod. That method builds a Ctverec with the current length and
 * angle units, writes the derived value into the output box, and passes the result to the parent
 * ucObrazce held in Tag. The text saved on Enter is compared on Leave, so only a real edit resets
 * the result.
 */
using System;
using System.Windows.Forms;

using obrazce;

namespace melnoTix.obrazceKontrolky
{
    public partial class ucCtverec : UserControl, IObrazec
    {
        #region Proměnné

        /// <summary>
        /// Text of the focused textbox when it got focus; Leave compares against it to detect an
        /// edit, and the Return handler updates it after a calculation.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Length and angle unit strings passed into each new Ctverec; they stay null until
        /// ZmenitJednotkyDelek or ZmenitJednotkyUhlu is called.
        /// </summary>
        private string m_zvolJednDelky;
        private string m_zvolJednUhlu;

        #endregion


        public ucCtverec()
        {
            InitializeComponent();
            m_aktivniTxbPuvHodnota = null;
            // The designer sets rbS.Checked before attaching CheckedChanged, so the handler never
            // fired; calling it here applies the side-input layout.
            druhVypoctu_CheckedChanged(rbS, null);
        }


        public obrazce.Obrazec SpocitatPlochuObvod()
        {
            double strana;
            double uhlopricka;
            string chyba = "";     //chybová zpráva pro případ chyby při výpočtu
            obrazce.Ctverec ctverec;

            strana = Global.ToDouble(txbStranaA.Text);
            uhlopricka = Global.ToDouble(txbUhlopricka.Text);
            ctverec = new Ctverec(strana, uhlopricka, m_zvolJednDelky, m_zvolJednUhlu);

            // With S the side is known and the diagonal is written back; with U it is the reverse.
            if (rbS.Checked)
            {
                if (!ctverec.DopocitatObrazec(ref chyba, CtvrcMetodaVypoctu.eS) )
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), chyba);
                    NovyVypocet();
                    return null;
                }
                //zobrazím výsledné hodnoty
                if (Tag is ucObrazce && ((ucObrazce)Tag).ZaokrouhleniNastaveno)
                    txbUhlopricka.Text = (Nastroje.Zaokrouhleni5Cislic(ctverec.Uhlopricka)).ToString();
                else
                    txbUhlopricka.Text = (ctverec.Uhlopricka).ToString();
            }
            else if (rbU.Checked)
            {
                if (!ctverec.DopocitatObrazec(ref chyba, CtvrcMetodaVypoctu.eU))
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), chyba);
                    NovyVypocet();
                    return null;
                }
                //zobrazím výsledné hodnoty
                if (Tag is ucObrazce && ((ucObrazce)Tag).ZaokrouhleniNastaveno)
                    txbStranaA.Text = (Nastroje.Zaokrouhleni5Cislic(ctverec.StranaA)).ToString();
                else
                    txbStranaA.Text = (ctverec.StranaA).ToString();
            }
            else
                throw new Exception("Neznamá volba výpočtu.");

            // Refreshed after the output box was rewritten, so its tooltip matches the new number.
            AktualizovatToolTipy();
            return ctverec;
        }


        private void AktualizovatToolTipy()
        {
            ttInfo.SetToolTip(txbStranaA, Global.VratCisloOddeleneMezeramiPoTisicich(txbStranaA.Text));
            ttInfo.SetToolTip(txbUhlopricka, Global.VratCisloOddeleneMezeramiPoTisicich(txbUhlopricka.Text));
        }


        /// <summary>
        /// Clears only read-only boxes, then tells the parent to reset its own result.
        /// </summary>
        public void NovyVypocet()
        {
            if (txbStranaA.ReadOnly) txbStranaA.Text = "";
            if (txbUhlopricka.ReadOnly) txbUhlopricka.Text = "";

            if (Tag is ucObrazce)
            {
                AktualizovatToolTipy();
                ((ucObrazce)Tag).NovyVypocet();
            }
        }


        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;
            TextBox textBox = (TextBox)sender;

            // Removes the "?" placeholder so typing starts in an empty editable box.
            if (!textBox.ReadOnly && textBox.Text == "?")
                textBox.Text = "";

            m_aktivniTxbPuvHodnota = textBox.Text;
        }


        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
                return;
            TextBox textBox = (TextBox)sender;

            // An edit invalidates the shown result, so the calculation is reset.
            if (m_aktivniTxbPuvHodnota != textBox.Text)
            {
                //Když uživatel změní text, pak stiskne mezerník a ihned odejde z textboxu, 
                //pak dojde ke ztrátě zaměření, takže ani událost KeyDown nepřevezme znak.
                //Proto zde ošetřím mezerník.
                if ((Global.ToDouble(textBox.Text)) <= 0) //jestli není hodnota číslo, pak ToDouble vrací 0
                    //je 0, jsou tam jen bílé znaky, je tam nějaký text, co nemůže být převeden Convertem na double
                    textBox.Text = "";

                NovyVypocet();
            }

            //jestli není pole vyplněno, pak v něm bude "?"
            if (!textBox.ReadOnly && textBox.Text == "")
                textBox.Text = "?";

            ttInfo.SetToolTip(textBox, Global.VratCisloOddeleneMezeramiPoTisicich(textBox.Text)); //v tisícovkách
        }



        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox))
                return;
            TextBox textBox = (TextBox)sender;

            if (e.KeyCode == Keys.Return)
            {
                // Return is consumed here whether or not a calculation follows.
                e.Handled = true;

                if (textBox.ReadOnly)
                    return;

                if ((Global.ToDouble(textBox.Text)) <= 0) //jestli není hodnota číslo, pak ToDouble vrací 0
                //je 0, jsou tam jen bílé znaky, je tam nějaký text, co nemůže být převeden Convertem na double
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }

                // On failure SpocitatPlochuObvod returns null, and that null is passed on as the
                // new result.
                if (Tag is ucObrazce)
                    ((ucObrazce)Tag).NastavitNovyVysledek(this.SpocitatPlochuObvod());

                // Saving the accepted text means leaving the box afterwards sees no change and
                // does not wipe the result just computed.
                m_aktivniTxbPuvHodnota = textBox.Text;
            }
        }


        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton))
                return;
            RadioButton rb = (RadioButton)sender;

            // Unchecking a button also raises CheckedChanged; skipping that call applies the
            // layout once per switch.
            if (!rb.Checked)
                return;

            if (rb == rbS)
            {
                // Index 0 is the side image and index 1 the diagonal image, matching the key names
                // set in the designer.
                pbBitmapa.Image = ilBitmapy.Images[0];
                Nastroje.NastavitTxbAktivni(txbStranaA);
                Nastroje.NastavitTxbPasivni(txbUhlopricka);
                lblHelp.Text = "Strana";
            }

            if (rb == rbU)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];
                Nastroje.NastavitTxbPasivni(txbStranaA);
                Nastroje.NastavitTxbAktivni(txbUhlopricka);
                lblHelp.Text = "Úhlopříčka";
            }

            rbS.TabStop = false;
            rbU.TabStop = false;

            NovyVypocet();
        }


        public void ZmenitJednotkyUhlu(string novaJednotka)
        {
            m_zvolJednUhlu = novaJednotka;
        }
        /// <summary>
        /// The combo must carry TypJednotek.eDelka in its Tag. Its selected unit goes to both unit
        /// labels and to the next Ctverec, and the combo itself is stored in both textboxes' Tag.
        /// </summary>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            if (!(cmbJednotky.Tag is TypJednotek) || ((TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka))
                throw new Exception("Změna jednotek délek obrazce: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");
            string jednotka = cmbJednotky.SelectedItem.ToString();


            lblJednA.Text = jednotka;
            lblJednU.Text = jednotka;

            txbStranaA.Tag = cmbJednotky;
            txbUhlopricka.Tag = cmbJednotky;

            m_zvolJednDelky = jednotka;
        }


        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }


        /// <summary>
        /// Setting the radio button first lets its handler switch the layout and reset before the
        /// stored input value is written and recomputed. A method matching neither S nor U leaves
        /// the mode and the boxes unchanged.
        /// </summary>
        public void ObnovitObrazec(Obrazec obrazec)
        {
            if (!(obrazec is Ctverec))
                return;
            Ctverec ctverec = (Ctverec)obrazec;

            if (ctverec.MetodaVypoctu == CtvrcMetodaVypoctu.eS)
            {
                rbS.Checked = true;
                txbStranaA.Text = ctverec.StranaA.ToString();
            }
            else if (ctverec.MetodaVypoctu == CtvrcMetodaVypoctu.eU)
            {
                rbU.Checked = true;
                txbUhlopricka.Text = ctverec.Uhlopricka.ToString();
            }

            if (Tag is ucObrazce)
                ((ucObrazce)Tag).NastavitNovyVysledek(this.SpocitatPlochuObvod());
        }
    }
}

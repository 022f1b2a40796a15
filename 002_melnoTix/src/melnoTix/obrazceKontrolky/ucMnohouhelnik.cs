/*
 * Collects input for a regular polygon: the side count plus one of three lengths, chosen by the
 * radio buttons (side, circumradius, inradius). It builds a PravidelnyMnohouhelnik, asks it to
 * derive the missing lengths and writes them back into the other boxes. Focus handlers keep a "?"
 * placeholder in empty editable boxes and remember each box's text on entry, so that leaving an
 * edited box clears stale results through NovyVypocet. Pressing Enter runs the calculation and
 * hands the shape, or null on failure, to the parent ucObrazce held in Tag. The unit strings set
 * from outside are passed into every new shape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using obrazce;

namespace melnoTix.obrazceKontrolky
{
    public partial class ucMnohouhelnik : UserControl, IObrazec
    {
        /// <summary>
        /// Text of the focused box captured on Enter, trimmed for the side count. Leave handlers
        /// compare against it to detect an edit, and the side-count handlers restore it when the
        /// input is invalid.
        /// </summary>
        private string m_aktivniTxbPuvHodnota;
        /// <summary>
        /// Length unit passed to the shape constructor. It is set only by ZmenitJednotkyDelek and
        /// stays null until that is called.
        /// </summary>
        private string m_zvolJednDelky;
        /// <summary>
        /// Angle unit passed to the shape constructor. It is set only by ZmenitJednotkyUhlu and
        /// stays null until then.
        /// </summary>
        private string m_zvolJednUhlu;

        public ucMnohouhelnik()
        {
            InitializeComponent();

            m_aktivniTxbPuvHodnota = null;
            
            // rbS starts checked in the designer, but its CheckedChanged does not fire then.
            // Calling the handler directly applies the initial image, box roles and help text, and
            // runs the first reset. The null EventArgs is never read.
            druhVypoctu_CheckedChanged(rbS, null);
        }

        /// <summary>
        /// Parses all four boxes and lets the shape derive the values for the checked mode. On
        /// failure it shows the message, resets and returns null. On success it overwrites only the
        /// two boxes that were not the input.
        /// </summary>
        public Obrazec SpocitatPlochuObvod()
        {
            double strana = Global.ToDouble(txbStrana.Text);
            double ropIN = Global.ToDouble(txbROpsana.Text);
            double rvpIN = Global.ToDouble(txbRVepsana.Text);
            int pocetStran = Global.ToInt(txbPocetStran.Text);
            
            // Filled through ref by DopocitatObrazec when it returns false, and shown to the user.
            string chybovaZprava = "";
            PravidelnyMnohouhelnik ob = new PravidelnyMnohouhelnik(pocetStran, strana, ropIN, rvpIN, m_zvolJednDelky, m_zvolJednUhlu);
            

            if (rbS.Checked)
	        {
                if (!ob.DopocitatObrazec(ref chybovaZprava, MnohouhelnikMetodaVypoctu.eStrana))
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), chybovaZprava);
                    NovyVypocet();
                    return null;
                }
                else
                {
                    // Values are rounded to five digits only when the parent ucObrazce has
                    // rounding on. Without a ucObrazce in Tag, the full double text is written.
                    if(Tag is ucObrazce && ((ucObrazce)Tag).ZaokrouhleniNastaveno)
                    {
                        txbROpsana.Text = Nastroje.Zaokrouhleni5Cislic(ob.RKruzniceOpsana).ToString();
                        txbRVepsana.Text = Nastroje.Zaokrouhleni5Cislic(ob.RKruzniceVepsana).ToString();
                    }
                    else
                    {
                        txbROpsana.Text = ob.RKruzniceOpsana.ToString();
                        txbRVepsana.Text = ob.RKruzniceVepsana.ToString();
                    }
                }
                
            }
            else if(rbRop.Checked)
            {
                if(!ob.DopocitatObrazec(ref chybovaZprava, MnohouhelnikMetodaVypoctu.eRKruzniceOpsana))
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), chybovaZprava);
                    NovyVypocet();
                    return null;
                }
                else
                {
                    if (Tag is ucObrazce && ((ucObrazce)Tag).ZaokrouhleniNastaveno)
                    {
                        txbStrana.Text = Nastroje.Zaokrouhleni5Cislic(ob.DelkaStrany).ToString();
                        txbRVepsana.Text = Nastroje.Zaokrouhleni5Cislic(ob.RKruzniceVepsana).ToString();
                    }
                    else
                    {
                        txbStrana.Text = ob.DelkaStrany.ToString();
                        txbRVepsana.Text = ob.RKruzniceVepsana.ToString();
                    }
                }
            }
            else if(rbRvp.Checked)
            {
                if(!ob.DopocitatObrazec(ref chybovaZprava, MnohouhelnikMetodaVypoctu.eRKruzniceVepsana))
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), chybovaZprava);
                    NovyVypocet();
                    return null;
                }
                else
                {
                    if (Tag is ucObrazce && ((ucObrazce)Tag).ZaokrouhleniNastaveno)
                    {
                        txbStrana.Text = Nastroje.Zaokrouhleni5Cislic(ob.DelkaStrany).ToString();
                        txbROpsana.Text = Nastroje.Zaokrouhleni5Cislic(ob.RKruzniceOpsana).ToString();
                    }
                    else
                    {
                        txbStrana.Text = ob.DelkaStrany.ToString();
                        txbROpsana.Text = ob.RKruzniceOpsana.ToString();
                    }
                }
            }
            else
            {
                // Reached only if none of the three radio buttons is checked.
                throw new Exception("Neznamá volba výpočtu.");
            }

            // Runs after the outputs are rewritten, so the tooltips show the new values with
            // thousands grouped.
            AktualizovatToolTipy();
            return ob;
        }

        private void AktualizovatToolTipy()
        {
            ttInfo.SetToolTip(txbPocetStran, Global.VratCisloOddeleneMezeramiPoTisicich(txbPocetStran.Text));
            ttInfo.SetToolTip(txbROpsana, Global.VratCisloOddeleneMezeramiPoTisicich(txbROpsana.Text));
            ttInfo.SetToolTip(txbRVepsana, Global.VratCisloOddeleneMezeramiPoTisicich(txbRVepsana.Text));
            ttInfo.SetToolTip(txbStrana, Global.VratCisloOddeleneMezeramiPoTisicich(txbStrana.Text));
        }

        /// <summary>
        /// Empties every read-only box, which leaves the typed input intact. It then refreshes
        /// tooltips and lets the parent reset its result. Without a ucObrazce in Tag it stops after
        /// clearing.
        /// </summary>
        public void NovyVypocet()
        {
            if (txbStrana.ReadOnly)
            {
                txbStrana.Text = "";
            }
            if (txbROpsana.ReadOnly)
            {
                txbROpsana.Text = "";
            }
            if (txbRVepsana.ReadOnly)
            {
                txbRVepsana.Text = "";
            }
            if (txbPocetStran.ReadOnly)
            {
                txbPocetStran.Text = "";
            }

            if (!(Tag is ucObrazce))
            {
                return;
            }
            
            AktualizovatToolTipy();
            ((ucObrazce)Tag).NovyVypocet();
        }

        private void zadavaciPole_Enter(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            TextBox  txb = (TextBox)sender;
            
            // Removes the placeholder so typing starts in an empty box. The baseline is stored
            // after that, so entering and leaving "?" without typing compares "" with "", does not
            // reset, and puts "?" back.
            if (!txb.ReadOnly && txb.Text == "?")
            {
                txb.Text = "";
            }

            m_aktivniTxbPuvHodnota = txb.Text;
 
        }

        private void zadavaciPole_Leave(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            TextBox txb = (TextBox)sender;

            if (m_aktivniTxbPuvHodnota != txb.Text)
            {
                if (Global.ToDouble(txb.Text) <= 0)
                {
                    txb.Text = "";
                }
                
                NovyVypocet();

            }



            // An editable box left empty gets the placeholder again; read-only outputs stay blank.
            if (!txb.ReadOnly && txb.Text == "")
            {
                txb.Text = "?";
            }

            ttInfo.SetToolTip(txb, Global.VratCisloOddeleneMezeramiPoTisicich(txb.Text));
        }

        /// <summary>
        /// On Enter, it rejects a non-positive value in an editable box. If the current mode's
        /// input still shows "?", it moves focus there instead of calculating. Otherwise it
        /// calculates and passes the result to the parent.
        /// </summary>
        private void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }

            TextBox txb = (TextBox)sender;

            if (e.KeyCode == Keys.Return)
            {
                // Marks the key as handled, so the text box does no default Return processing.
                e.Handled = true;
 
                if(txb.ReadOnly)
                {
                    return;
                }

                // Checks only the box where Enter was pressed; for example, "0" in txbStrana shows
                // the message and clears the outputs.
                if (Global.ToDouble(txb.Text) <= 0)
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }

                if (rbS.Checked && txbStrana.Text == "?")
                {
                    txbStrana.Focus();
                    return;
                }

                if (rbRop.Checked && txbROpsana.Text == "?")
                {
                    txbROpsana.Focus();
                    return;
                }

                if (rbRvp.Checked && txbRVepsana.Text == "?")
                {
                    txbRVepsana.Focus();
                    return;
                }

                if(Tag is ucObrazce)
                {
                    ((ucObrazce)Tag).NastavitNovyVysledek(SpocitatPlochuObvod());
                }

                // Moves the baseline to the current text, so the Leave that follows sees no edit
                // and does not wipe the fresh result.
                m_aktivniTxbPuvHodnota = txb.Text;
            }
        }

        /// <summary>
        /// Fires for both the button being unchecked and the one being checked. The unchecked call
        /// returns early, so the setup runs once per switch.
        /// </summary>
        private void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender is RadioButton))
            {
                return;
            }

            RadioButton rb = (RadioButton)sender;

            if (!rb.Checked)
            {
                return;
            }

            if (rb == rbS)
            {
                // Image indexes 0, 1 and 2 follow the key order set on ilBitmapy: side,
                // circumscribed, inscribed.
                pbBitmapa.Image = ilBitmapy.Images[0];

                Nastroje.NastavitTxbAktivni(txbStrana);
                Nastroje.NastavitTxbPasivni(txbROpsana);
                Nastroje.NastavitTxbPasivni(txbRVepsana);

                lblHelp.Text = "Počet stran, Strana";
            }

            if(rb == rbRop)
            {
                pbBitmapa.Image = ilBitmapy.Images[1];

                Nastroje.NastavitTxbPasivni(txbStrana);
                Nastroje.NastavitTxbAktivni(txbROpsana);
                Nastroje.NastavitTxbPasivni(txbRVepsana);

                lblHelp.Text = "Počet stran, Poloměr kr.opsaná";
            }

            if(rb == rbRvp)
            {
                pbBitmapa.Image = ilBitmapy.Images[2];

                Nastroje.NastavitTxbPasivni(txbStrana);
                Nastroje.NastavitTxbPasivni(txbROpsana);
                Nastroje.NastavitTxbAktivni(txbRVepsana);

                lblHelp.Text = "Počet stran, Poloměr kr.vepsaná";
            }
            
            // After any switch, all three radio buttons drop out of the Tab order.
            rbS.TabStop = false;
            rbRop.TabStop = false;
            rbRvp.TabStop = false;

            // Results computed in the previous mode no longer match the new input, so they are
            // cleared.
            NovyVypocet();
        }

        public void ZmenitJednotkyUhlu(string novaJednotka)
        {
            m_zvolJednUhlu = novaJednotka;
        }

        /// <summary>
        /// Throws unless the combo's Tag is TypJednotek.eDelka. It updates the three unit labels
        /// and the stored unit without recalculating.
        /// </summary>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            if (!(cmbJednotky.Tag is TypJednotek) || (TypJednotek)cmbJednotky.Tag != TypJednotek.eDelka)
            {
                throw new Exception("Změna jednotek délek obrazce: Je vyžadován objekt třídy ComboBox s hodnotou \"TypJednotek.eDelka\" v tagu.");
            }


            string novaJednotka = cmbJednotky.SelectedItem.ToString();

            lblJednRVepsana.Text = novaJednotka;
            lblJdnROpsana.Text = novaJednotka;
            lblJednStrana.Text = novaJednotka;

            m_zvolJednDelky = novaJednotka;             
        }

        /// <summary>
        /// ttInfo is owner-drawn, so this handler draws the background, border and text itself.
        /// </summary>
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>
        /// Restores the boxes from a saved polygon; any other shape type is ignored. The side count
        /// is written first. Each branch sets Checked before writing the input, so the reset run by
        /// the mode handler happens before the value arrives. The shape is then recalculated and
        /// handed to the parent.
        /// </summary>
        public void ObnovitObrazec(Obrazec obrazec)
        {
            if(!(obrazec is PravidelnyMnohouhelnik))
            {
                return;
            }

            PravidelnyMnohouhelnik ob = (PravidelnyMnohouhelnik)obrazec;
            txbPocetStran.Text = ob.PocetStran.ToString();

            if(ob.MetodaVypoctu == MnohouhelnikMetodaVypoctu.eStrana)
            {
                rbS.Checked = true;
                txbStrana.Text = ob.DelkaStrany.ToString();
            }
            else if(ob.MetodaVypoctu == MnohouhelnikMetodaVypoctu.eRKruzniceOpsana)
            {
                rbRop.Checked = true;
                txbROpsana.Text = ob.RKruzniceOpsana.ToString();
            }
            else if(ob.MetodaVypoctu == MnohouhelnikMetodaVypoctu.eRKruzniceVepsana)
            {
                rbRvp.Checked = true;
                txbRVepsana.Text = ob.RKruzniceVepsana.ToString();
            }

            if(Tag is ucObrazce)
            {
                ((ucObrazce)Tag).NastavitNovyVysledek(SpocitatPlochuObvod());
            }
        }

        private void txbPocetStran_Leave(object sender, EventArgs e)
        {
            // Compares trimmed text with the trimmed baseline, so "6 " after "6" is not an edit.
            // Text Global.ToInt reads as zero or less restores the previous count without a reset.
            if (txbPocetStran.Text.Trim() != m_aktivniTxbPuvHodnota)
            {
                if (Global.ToInt(txbPocetStran.Text) <= 0)
                {
                    txbPocetStran.Text = m_aktivniTxbPuvHodnota;
                    return;
                }

                NovyVypocet();
            }
        }

        private void txbPocetStran_Enter(object sender, EventArgs e)
        {
            // Stored trimmed to match the comparison in txbPocetStran_Leave.
            m_aktivniTxbPuvHodnota = txbPocetStran.Text.Trim();
        }

        private void txbPocetStran_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int poc = Global.ToInt(txbPocetStran.Text);

                // The round-trip check rejects text that is not the plain form of the parsed
                // integer. For example, if Global.ToInt reads "06" as 6, then "6" differs from
                // "06" and the input is refused.
                if (poc <= 0 || poc.ToString() != txbPocetStran.Text.Trim())
                {
                    Nastroje.ZobrazitChybovouZpravu(FindForm(), "Zadaná hodnota není kladným celým číslem.");
                    txbPocetStran.Text = m_aktivniTxbPuvHodnota;
                    return;
                }
                // Clears the results from the old count before checking whether the mode's input
                // is filled in.
                NovyVypocet();

                if (rbS.Checked && txbStrana.Text == "?")
                {
                    txbStrana.Focus();
                    return;
                }

                if (rbRop.Checked && txbROpsana.Text == "?")
                {
                    txbROpsana.Focus();
                    return;
                }

                if (rbRvp.Checked && txbRVepsana.Text == "?")
                {
                    txbRVepsana.Focus();
                    return;
                }


                if (Tag is ucObrazce)
                {
                    ((ucObrazce)Tag).NastavitNovyVysledek(SpocitatPlochuObvod());
                }

                // Updates the baseline so the following Leave does not reset the result just
                // passed to the parent.
                m_aktivniTxbPuvHodnota = txbPocetStran.Text;
            }
        }
    }
}

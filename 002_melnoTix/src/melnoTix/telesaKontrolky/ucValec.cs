using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using telesa;
using melnoTix.obrazceKontrolky;

namespace melnoTix.telesaKontrolky
{
    /// <summary>
    /// Kontrolka pro výpočet válce.
    /// </summary>
    public partial class ucValec : UserControl, ITeleso
    {
        /// <summary>
        /// Uloží si jednotku výšek, poloměrů a průměrů, v které se budou v dialogu převádět jednotky.
        /// </summary>
        string m_zvolJednDelky;
        /// <summary>
        /// Slouží k rozpoznání jestli bylo provedeno odejití ze zadávacího pole.
        /// </summary>
        string m_aktivniTxbPuvHodnota;

        /// <summary>
        /// Konstruktor výchozí verze třídy.
        /// </summary>
        public ucValec()
        {
            // InitializeComponent sets rbVR.Checked before CheckedChanged is hooked, so no event
            // fires during it. The direct handler call below applies the VR layout, image 0 and
            // the help text instead.
            InitializeComponent();

            //Smažu výchozí hodnotu.
            m_aktivniTxbPuvHodnota = null;

            //Nastaví radiobutton VR.
            druhVypoctu_CheckedChanged(rbVR, null);  
        }

        /// <summary>
        /// Uloží zprávu do ToolTipu pohledu uživatele.
        /// </summary>
        /// <param name="control">Objekt kontrolky.</param>
        /// <param name="caption">Uložená zpráva.</param>
        void NastavToolTip(Control control, string caption)
        {
            if (caption == "")
            {
                // An empty caption clears the tip, so a cleared field shows no bare label prefix.
                ttInfo.SetToolTip(control, caption);
            }
            else
            {
                string textInfoPopis = caption;

                //Polomer:
                if (Object.ReferenceEquals(control, txbPolomer))
                {
                    textInfoPopis = "Poloměr: " + caption;
                }

                //Prumer:
                if (Object.ReferenceEquals(control, txbPrumer))
                {
                    textInfoPopis = "Průměr: " + caption;
                }

                //Vyska:
                if (Object.ReferenceEquals(control, txbVyska))
                {
                    textInfoPopis = "Výška: " + caption;
                }
                // A control other than the three boxes gets the caption with no prefix.
                ttInfo.SetToolTip(control, textInfoPopis);
            }
        }

        #region Ovladaní hlavního okna z kontrolky a okolní události

        /// <summary>
        /// Událost vyvolaná buď zaškrtnutím radiobuttonu nebo odškrtnutím.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void druhVypoctu_CheckedChanged(object sender, EventArgs e)
        {
            //Sender nesmí být null a musí být typu RadioButton.
            //EventArgs může být null.
            if (sender is RadioButton == false) { return; }

            //Udělám typovou konverzi sendera na RadioButton.
            RadioButton rb = (RadioButton)sender;

            //Musím pokračovat pouze když je radiobutton zaškrtnutý.
            if (rb.Checked == false) { return; }

            //VR
            if (Object.ReferenceEquals(rb, rbVR) == true)
            {
                //Nastavím obrázek.
                pbBitmapa.Image = ilBitmapy.Images[0];

                //Nastavím políčka jako aktivní a pasivní.
                Nastroje.NastavitTxbAktivni(txbVyska);
                // In VR mode the radius is entered and the diameter is derived; VD swaps the two.
                // Height is an input in both modes.
                Nastroje.NastavitTxbAktivni(txbPolomer);
                Nastroje.NastavitTxbPasivni(txbPrumer);

                //Modifikuji souhrnný popis u zadávacích polí.
                lblHelp.Text = "Výška, poloměr";
            }

            //VD
            if (Object.ReferenceEquals(rb, rbVD) == true)
            {
                //Nastavím obrázek.
                pbBitmapa.Image = ilBitmapy.Images[1];

                //Nastavím políčka jako aktivní a pasivní.
                Nastroje.NastavitTxbAktivni(txbVyska);
                // Image index 1 and this help text belong to VD, just as index 0 belongs to VR.
                // They must stay paired if the image list changes.
                Nastroje.NastavitTxbPasivni(txbPolomer);
                Nastroje.NastavitTxbAktivni(txbPrumer);

                //Modifikuji souhrnný popis u zadávacích polí.
                lblHelp.Text = "Výška, průměr";
            }

            //Musím obnovit políčka.
            rbVR.TabStop = false;
            // Both buttons lose TabStop on every mode switch, not only the one just checked.
            rbVD.TabStop = false;

            //Provedu nový výpočet.
            NovyVypocet();
        }

        /// <summary>
        /// Zkouší zpátky umistit kurzor (FOCUS) do prvního textboxu 
        /// v obráceném pořadí kde hodnota je zadaná a je kladná.
        /// </summary>
        /// <returns>Nastavilo se focus na textbox.</returns>
        bool FocusNaTextbox()
        {
            // Najde a nastaví Fokus (pouze kde je aktivní editační okno a je hodnota 0 nebo je to zápor).
            // 1. Výška, 2. Poloměr, 3. Průměr.

            //Výška
            if (txbVyska.ReadOnly == false && Global.ToDouble(txbVyska.Text) <= 0)
            {
                // The order is height, radius, diameter. Only editable fields are considered, so
                // the derived field never takes focus here.
                txbVyska.Focus();
                return true;
            }

            //Poloměr
            if (txbPolomer.ReadOnly == false && Global.ToDouble(txbPolomer.Text) <= 0)
            {
                txbPolomer.Focus();
                return true;
            }

            //Průměr
            if (txbPrumer.ReadOnly == false && Global.ToDouble(txbPrumer.Text) <= 0)
            {
                txbPrumer.Focus();
                return true;
            }

            //Fokus nebyl umístěn.
            return false;
        }

        /// <summary>
        /// Spočítá objem a plochu válce.
        /// </summary>
        /// <returns>Vrací teleso pro další zpracování.</returns>
        public Teleso SpocitatObjemPlochu()
        {
            //Z políček načtu hodnoty zadané uživatelem.
            double vyska = Global.ToDouble(txbVyska.Text);
            // m_zvolJednDelky is null until ZmenitJednotkyDelek has run, and it is passed to Valec
            // as it stands.
            double polomer = Global.ToDouble(txbPolomer.Text);
            double prumer = Global.ToDouble(txbPrumer.Text);

            //Vytvářím návratovou zprávu.
            string zprava = "";

            //Vytvořím nové teleso s udanými vlastnostmi.
            Valec teleso = new Valec(vyska, polomer, prumer, m_zvolJednDelky);

            //Zkouším spočítat zadané teleso.
            bool chyba = false;

            //Průměr z výšky a poloměru.
            if (rbVR.Checked)
            {
                // VR derives the diameter from the radius, for example radius 2.5 gives diameter
                // 5. VD derives the radius from the diameter.
                if (teleso.DopocitatTeleso(ref zprava, ValecMetodaVypoctu.eVyskaPolomer) == false)
                {
                    chyba = true;
                }
            }
            //Poloměr z výšky a průměru.
            if (rbVD.Checked)
            {
                if (teleso.DopocitatTeleso(ref zprava, ValecMetodaVypoctu.eVyskaPrumer) == false)
                {
                    chyba = true;
                }
            }

            //Výpočet proběhl neúspěšně.
            if (chyba == true)
            {
                //Zkouším umístit fokus do nějakého objektu.
                if (FocusNaTextbox() == false)
                {
                    //Fokus jsem umístit nemohl, proto vypíšu chybu pro uživatele.
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), zprava);
                }

                //Provedu nový výpočet.
                NovyVypocet();
                // The caller passes this null on to NastavitNovyVysledek as the result.
                return null;
            }
            else //Výpočet proběhl úspěšně.
            {
                //Napumpuju zpátky do textboxu hodnotami.
                txbVyska.Text = String.Format("{0}", Nastroje.Zaokrouhleni5Cislic(teleso.Vyska));
                // All three boxes are rewritten, the derived one included. The boxes get rounded
                // values and the tooltips get the full value grouped in thousands.
                txbPolomer.Text = String.Format("{0}", Nastroje.Zaokrouhleni5Cislic(teleso.Polomer));
                txbPrumer.Text = String.Format("{0}", Nastroje.Zaokrouhleni5Cislic(teleso.Prumer));

                //Uložím nové tool tipy.
                NastavToolTip(txbVyska, Global.VratCisloOddeleneMezeramiPoTisicich(teleso.Vyska.ToString()));
                NastavToolTip(txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich(teleso.Polomer.ToString()));
                NastavToolTip(txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich(teleso.Prumer.ToString()));
            }
            return teleso;
        }

        /// <summary>
        /// Obnovni data kontrolky z komponenty.
        /// </summary>
        /// <param name="teleso">Aktualni teleso pro zobrazeni.</param>
        public void ObnovitTeleso(Teleso teleso)
        {
            //Telesem musí být pouze válec.
            if (teleso is Valec == false) { return; }

            //Udělám typovou konverzi telesa na Valec.
            Valec va = (Valec)teleso;

            //Rozdělení podle verze VR nebo VD:
            //VR
            if (va.VratVlastnosti().StartsWith("VR") == true)
            {
                //Nastavím buton VR.
                rbVR.Checked = true;

                //Zapíšu do TextBoxů data.
                txbVyska.Text = String.Format("{0}", Nastroje.Zaokrouhleni5Cislic(va.Vyska));
                // The button is checked before the texts are written, so any field switch or
                // clearing done by its handler happens first. Only this mode's inputs are
                // restored; the derived field comes from the recalculation below.
                txbPolomer.Text = String.Format("{0}", Nastroje.Zaokrouhleni5Cislic(va.Polomer));
            }

            //VD
            else if (va.VratVlastnosti().StartsWith("VD") == true)
            {
                //Nastavím buton VD.
                rbVD.Checked = true;

                //Zapíšu do TextBoxů data.
                txbVyska.Text = String.Format("{0}", Nastroje.Zaokrouhleni5Cislic(va.Vyska));
                // This branch mirrors VR, with the diameter as the stored input. A prefix other
                // than VR or VD leaves the boxes untouched but still recalculates.
                txbPrumer.Text = String.Format("{0}", Nastroje.Zaokrouhleni5Cislic(va.Prumer));
            }

            //Spočítám nové výsledky.
            if (this.Tag is uiTelesa)
            {
                ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
            }
        }

        /// <summary>
        /// Nastaví jednotky v celé kontrolce (provede převod na místě).
        /// Jednotky musí být typu eDelka.
        /// </summary>
        /// <param name="cmbJednotky">ComboBox jednotek na hlavním dialogu telesa.</param>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            //cmbJednotky musí být typu TypJednotek.
            if (cmbJednotky.Tag is TypJednotek == false || (TypJednotek)(cmbJednotky.Tag) != TypJednotek.eDelka)
            {
                //Chybu vyvolám v trošku jiném tvaru než je výše.
                throw new Exception("Změna jednotek délek telesa: Je vyžadován objekt třídy ComboBox" +
                    " s hodnotou \"TypJednotek.eDelka\" v tagu.");
            }

            //Uchovám si aktivní jednotku délek do globální proměnné.
            string idJednotkyDelek = cmbJednotky.SelectedItem.ToString();

            //Nastavím jednotky délek do labelů.
            lblJednR.Text = idJednotkyDelek;
            // Only labels, text box tags and the unit string change; the numbers in the boxes are
            // not converted here. SelectedItem must be set, since ToString is called on it above.
            lblJednD.Text = idJednotkyDelek;
            lblJednV.Text = idJednotkyDelek;

            //Nastavím tag objektu s odkazem na master ComboBox.
            txbPrumer.Tag = cmbJednotky;
            txbPolomer.Tag = cmbJednotky;
            txbVyska.Tag = cmbJednotky;

            //Nastavím globální jednotky.
            m_zvolJednDelky = idJednotkyDelek;
        }

        /// <summary>
        /// Aktualizuje tool tipy.
        /// </summary>
        void AktualizovatToolTipy()
        {
            //Uložím nové tool tipy.
            NastavToolTip(txbPolomer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPolomer.Text));
            NastavToolTip(txbPrumer, Global.VratCisloOddeleneMezeramiPoTisicich(txbPrumer.Text));
            NastavToolTip(txbVyska, Global.VratCisloOddeleneMezeramiPoTisicich(txbVyska.Text));
        }

        /// <summary>
        /// Nastavení toho aby se spočítaly dopočítávané textboxy
        /// toto se používá, aby zbytek progrmu byl samostatný.
        /// </summary>
        public void NovyVypocet()
        {
            //Smažu všechny políčka, které jsou jako dopočítávané.
            if (txbPolomer.ReadOnly == true) { txbPolomer.Text = ""; }
            // The constructor reaches this while Tag is still null, so at that point only this
            // clearing runs.
            if (txbPrumer.ReadOnly == true) { txbPrumer.Text = ""; }
            if (txbVyska.ReadOnly == true) { txbVyska.Text = ""; }

            //Pokud hlavní formulář není připravený pak končím.
            if (this.Tag is uiTelesa == false) { return; }

            //Aktualizuji obsah Tool Tipů.
            AktualizovatToolTipy();

            //Spočítám nové výsledky.
            ((uiTelesa)this.Tag).NovyVypocet();
        }

        /// <summary>
        /// Odklepnuté stisknutím klávesy Enter.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void txbKeyEnter_KeyDown(object sender, KeyEventArgs e)
        {
            //Sender nesmim být null a musí být typu TextBox.
            //EventArgs může být null.
            if (sender is TextBox == false) { return; }

            //Udělám typovou konverzi sendera na TextBox.
            TextBox tb = (TextBox)sender;

            //Pokud je stisknuta klávesa Enter pak se odklepnu jako aktivní a provede se nový výpočet.
            if (e.KeyCode == Keys.Return)
            {
                //Brání se systémovému pipáni (pokud se to dělá v KeyDown)
                e.Handled = true;

                //Pokud je textbox v mode jen pro čtení pak já jen pro čtení pak končím.
                if (tb.ReadOnly == true) { return; }

                //pokud je hodnota záporná pak nemůže být odklepnuta, je nastaven fokus zpátky do objektu.
                if (Global.ToDouble(tb.Text) <= 0)
                {
                    // The rejected text stays in the box and the baseline is not updated. Unless
                    // it equals the text stored on Enter, the next Leave treats it as changed and
                    // empties it.
                    Nastroje.ZobrazitChybovouZpravu(this.FindForm(), "Zadaná hodnota není kladným číslem.");
                    NovyVypocet();
                    return;
                }

                //Provedu výpočet válce.
                if (this.Tag != null && this.Tag is uiTelesa)
                {
                    ((uiTelesa)this.Tag).NastavitNovyVysledek(SpocitatObjemPlochu());
                }

                //Uložím si hodnotu do proměnné pro další kontroly různosti hodnoty.
                m_aktivniTxbPuvHodnota = tb.Text;
            }
        }

        /// <summary>
        /// Událost nastane když se aktivuje políčko do editace.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void zadavaciPole_Enter(object sender, EventArgs e)
        {
            //Sender nesmim být null a musí být typu TextBox.
            //EventArgs může být null.
            if (sender is TextBox == false) { return; }

            //Udělám typovou konverzi sendera na TextBox.
            TextBox tb = (TextBox)sender;

            //Obsah pole mažu jen tehdy pokud je v editačním módu a je v něm explicitní výchozí znak ('?')
            if (tb.ReadOnly == false && tb.Text == "?")
            {
                // Removing "?" before storing the baseline means that entering and leaving an
                // untouched field compares "" with "" and does not recalculate.
                tb.Text = "";
            }

            //Uložím si textbox pro případ změny hodnoty.
            m_aktivniTxbPuvHodnota = tb.Text;
        }

        /// <summary>
        /// Událost nastane když se v políčku deaktivuje.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void zadavaciPole_Leave(object sender, EventArgs e)
        {
            //Sender nesmim být null a musí být typu TextBox.
            //EventArgs může být null.
            if (sender is TextBox == false) { return; }

            //Udělám typovou konverzi sendera na TextBox.
            TextBox tb = (TextBox)sender;

            //PROVEDU NOVÝ VÝPOČET TEHDY, když dojde ke změně hodnoty   
            if (m_aktivniTxbPuvHodnota != tb.Text)
            {
                //Nesmím provést budouci nastavení textboxu pokud je hodnota menší než 0 nebo se jedná o nečíselný tvar.
                if (Global.ToDouble(tb.Text) <= 0)
                {
                    // Negative, zero or non-converting input is emptied before NovyVypocet runs.
                    // The block below then restores "?" in an editable box.
                    tb.Text = "";
                }

                //Smažu všechny políčka, které jsou jako dopočítávané.
                NovyVypocet();
            }

            //Testuji jestli textbox je připraven k výpočtu, pokud není tak nastavím výchozí tvar.
            if (tb.ReadOnly == false && tb.Text == "")
            {
                // The tooltip then receives "?" passed through the thousands formatter.
                tb.Text = "?";
            }

            //Aktualizuji tool tip v textboxu.
            NastavToolTip(tb, Global.VratCisloOddeleneMezeramiPoTisicich(tb.Text));
        }
        #endregion

        #region Vlastnosti a funkce kontejneru ToolTipu
        /// <summary>
        /// Událost nastane při vykreslování ToolTipu.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            //Vykreslí pozadí tooltipu.
            e.DrawBackground();
            //Vykreslí okraj tooltipu.
            e.DrawBorder();
            //Vykreslí text popisu.
            e.DrawText();
        }

        #endregion


    }
}

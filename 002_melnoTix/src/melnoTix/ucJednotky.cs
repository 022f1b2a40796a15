/*
 * Converts a value typed on the Units tab from one unit of the chosen quantity to another. The
 * constructor fills a map from display names to TypJednotek and selects the default quantity.
 * Choosing a quantity creates the matching Jedn* object, refills both unit combo boxes with its SI
 * unit preselected, and recalculates. Recalculation does nothing until NaplnDuleziteObjekty
 * supplies the application window. Jedn* members are reached by reflection on property and method
 * names. Feet/inches, degrees/minutes/seconds and normal-state flow have their own input or result
 * paths; every other pair uses the generic converter.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace melnoTix
{
    /// <summary>
    /// Převod hodnoty mezi jednotkami zvolené veličiny (záložka Jednotky).
    /// </summary>
    public partial class ucJednotky : UserControl
    {
        #region --- Vstupní nastavení aplikace ---
        /// <summary>
        /// Stays null until NaplnDuleziteObjekty runs. Prepocitat treats null as "not ready yet"
        /// and returns; the flow dialog uses this window's position and TopMost flag.
        /// </summary>
        private frmAplikace m_aplikace; // Aplikační třída
        #endregion

        #region Private deklarace

        /// <summary>Mapa veličin - klíč je český název veličiny, data je TypJednotek.</summary>
        private Hashtable m_mapaVelicin = new Hashtable();

        /// <summary>Objekt jednotek (třída Jedn*) vybrané veličiny.</summary>
        private object m_jednotky;

        /// <summary>Jednotky délek - kvůli jednotce stopa, palec.</summary>
        private JednDelky m_jDelky = new JednDelky();

        /// <summary>Jednotky úhlu - kvůli jednotce stupeň, minuta, sekunda.</summary>
        private JednUhlu m_jUhlu = new JednUhlu();

        /// <summary>Uchovává původní text objektu: txbZadani - kvůli surových vstupních dat.</summary>
        private string m_txbPuvodniHodnota = "1";

        /// <summary>Probíhá plnění comboboxů jednotek - nepřepočítávat.</summary>
        private bool m_bPlneniJednotek = false;

        /// <summary>
        /// Must match a key added in NaplnMapuVelicin character for character, including the
        /// diacritic, or the combo box would not select a quantity at startup.
        /// </summary>
        const string DEFAULT_VELICINA = "Délka";

        #endregion

        public ucJednotky()
        {
            InitializeComponent();

            uiStopaPalecZadani.Enable(true);
            uiStopaPalecVysledek.Enable(false);
            uiStupenMinutaSekundaZadani.Enable(true);
            uiStupenMinutaSekundaVysledek.Enable(false);

            NaplnMapuVelicin();
            // A Hashtable does not keep insertion order, so quantities are added in its
            // enumeration order rather than the order listed in NaplnMapuVelicin.
            foreach (string velicina in m_mapaVelicin.Keys)
            {
                cmbVelicina.Items.Add(velicina);
            }
            // Any recalculation triggered by this selection returns early because m_aplikace is
            // still null. The first real conversion happens in NaplnDuleziteObjekty.
            cmbVelicina.SelectedItem = DEFAULT_VELICINA;
        }

        #region Naplnit data pro výpočet
        /// <summary>
        /// Nutnost vstupu mezidat do aplikace.
        /// </summary>
        /// <param name="app">Aplikační okno</param>
        public void NaplnDuleziteObjekty(frmAplikace app)
        {
            m_aplikace = app;
            // The shared context menu also needs the application window, so both references are
            // set before the first recalculation.
            hlavniContextoveMenu.Aplikace = app;

            // až teď je knihovna jednotek inicializována a lze počítat
            Prepocitat();
        }
        #endregion

        #region Jednotky podle typu jednotek
        /// <summary>
        /// Vrátí objekt jednotek (třída Jedn*) pro zadaný typ jednotek.
        /// </summary>
        /// <param name="typ">Typ jednotek.</param>
        internal static object VratJednotky(TypJednotek typ)
        {
            // All 27 quantities in NaplnMapuVelicin have a case here, so a quantity chosen in
            // cmbVelicina always yields a non-null object. Null comes back only for types outside
            // the map.
            switch (typ)
            {
                case TypJednotek.eTlak: return new JednTlaku();
                case TypJednotek.eTeplota: return new JednTeploty();
                case TypJednotek.eCas: return new JednCasu();
                case TypJednotek.eHmotnost: return new JednHmotnosti();
                case TypJednotek.eSila: return new JednSily();
                case TypJednotek.eDelka: return new JednDelky();
                case TypJednotek.eObjem: return new JednObjemu();
                case TypJednotek.eObsah: return new JednObsahu();
                case TypJednotek.eEnergie: return new JednEnergie();
                case TypJednotek.eRychlost: return new JednRychlosti();
                case TypJednotek.eVykon: return new JednVykonu();
                case TypJednotek.ePrutok: return new JednPrutoku();
                case TypJednotek.eUhel: return new JednUhlu();
                case TypJednotek.eMagnTok: return new JednMagnToku();
                case TypJednotek.eMagnIndukce: return new JednMagnIndukce();
                case TypJednotek.eIntenzitaMagnPole: return new JednIntenzityMagnPole();
                case TypJednotek.eElProud: return new JednElProudu();
                case TypJednotek.eElOdpor: return new JednElOdpor();
                case TypJednotek.eElNaboj: return new JednElNaboje();
                case TypJednotek.eElNapeti: return new JednElNapeti();
                case TypJednotek.eElVodivost: return new JednElVodivosti();
                case TypJednotek.eElKapacita: return new JednElKapacity();
                case TypJednotek.eHustota: return new JednHustoty();
                case TypJednotek.eOtacky: return new JednOtacek();
                case TypJednotek.eMomentSily: return new JednMomentSily();
                case TypJednotek.eZrychleni: return new JednZrychleni();
                case TypJednotek.eTuhost: return new JednTuhost();
            }
            // eIntenzitaOsvetleni nemá třídu jednotek
            return null;
        }

        /// <summary>
        /// Názvy jednotek objektu jednotek (vlastnost NazvyJednotek třídy Jedn*).
        /// </summary>
        internal static ArrayList VratNazvyJednotek(object objJednotek)
        {
            // The Jedn* classes are read by property name, so each class used must expose
            // NazvyJednotek as an ArrayList. Otherwise GetProperty returns null and the call
            // throws.
            return (ArrayList)objJednotek.GetType().GetProperty("NazvyJednotek").GetValue(objJednotek, null);
        }

        /// <summary>
        /// Popisy jednotek objektu jednotek (vlastnost Popisy třídy Jedn*).
        /// </summary>
        internal static Hashtable VratPopisy(object objJednotek)
        {
            return (Hashtable)objJednotek.GetType().GetProperty("Popisy").GetValue(objJednotek, null);
        }

        /// <summary>
        /// Základní jednotka objektu jednotek (vlastnost JmenoSIjednotky třídy Jedn*).
        /// </summary>
        internal static string VratJmenoSIjednotky(object objJednotek)
        {
            return (string)objJednotek.GetType().GetProperty("JmenoSIjednotky").GetValue(objJednotek, null);
        }

        /// <summary>
        /// Převod hodnoty z původní jednotky na novou (metoda VratHodnotu třídy Jedn*).
        /// </summary>
        private static double VratHodnotu(object objJednotek, string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // Flow units are called directly with the extra 1.0 argument instead of going through
            // the three-parameter reflective call below.
            if (objJednotek is JednPrutoku)
                return ((JednPrutoku)objJednotek).VratHodnotu(novaJednotka, puvodniJednotka, puvodniHodnota, 1.0);

            // GetMethod is given the exact (string, string, double) signature. JednDelky and
            // JednUhlu also have VratHodnotu overloads with ref parameters, and a lookup by name
            // alone would be ambiguous. The target unit comes before the source unit.
            return (double)objJednotek.GetType().GetMethod("VratHodnotu", new Type[] { typeof(string), typeof(string), typeof(double) }).Invoke(objJednotek,
                new object[] { novaJednotka, puvodniJednotka, puvodniHodnota });
        }
        #endregion

        #region Naplnit veličiny a jednotky
        /// <summary>
        /// Naplní mapu veličin (český název - typ jednotek).
        /// </summary>
        private void NaplnMapuVelicin()
        {
            // Add throws on a duplicate key, so every display name must be unique. These names are
            // the cmbVelicina items, and they are looked up again through SelectedItem.
            m_mapaVelicin.Clear();
            m_mapaVelicin.Add("Tlak", TypJednotek.eTlak);
            m_mapaVelicin.Add("Teplota", TypJednotek.eTeplota);
            m_mapaVelicin.Add("Čas", TypJednotek.eCas);
            m_mapaVelicin.Add("Hmotnost", TypJednotek.eHmotnost);
            m_mapaVelicin.Add("Síla", TypJednotek.eSila);
            m_mapaVelicin.Add("Délka", TypJednotek.eDelka);
            m_mapaVelicin.Add("Objem", TypJednotek.eObjem);
            m_mapaVelicin.Add("Obsah plochy", TypJednotek.eObsah);
            m_mapaVelicin.Add("Energie", TypJednotek.eEnergie);
            m_mapaVelicin.Add("Rychlost", TypJednotek.eRychlost);
            m_mapaVelicin.Add("Výkon", TypJednotek.eVykon);
            m_mapaVelicin.Add("Průtok", TypJednotek.ePrutok);
            m_mapaVelicin.Add("Úhel", TypJednotek.eUhel);
            m_mapaVelicin.Add("Magnetický tok", TypJednotek.eMagnTok);
            m_mapaVelicin.Add("Magnetická indukce", TypJednotek.eMagnIndukce);
            m_mapaVelicin.Add("Intenzita magn. pole", TypJednotek.eIntenzitaMagnPole);
            m_mapaVelicin.Add("Elektrický proud", TypJednotek.eElProud);
            m_mapaVelicin.Add("Elektrický odpor", TypJednotek.eElOdpor);
            m_mapaVelicin.Add("Elektrický náboj", TypJednotek.eElNaboj);
            m_mapaVelicin.Add("Elektrické napětí", TypJednotek.eElNapeti);
            m_mapaVelicin.Add("Elektrická vodivost", TypJednotek.eElVodivost);
            m_mapaVelicin.Add("Elektrická kapacita", TypJednotek.eElKapacita);
            m_mapaVelicin.Add("Hustota", TypJednotek.eHustota);
            m_mapaVelicin.Add("Otáčky", TypJednotek.eOtacky);
            m_mapaVelicin.Add("Moment síly", TypJednotek.eMomentSily);
            m_mapaVelicin.Add("Zrychlení", TypJednotek.eZrychleni);
            m_mapaVelicin.Add("Tuhost pružiny", TypJednotek.eTuhost);
        }

        /// <summary>
        /// Naplní combobox jednotkami a vybere implicitní jednotku.
        /// </summary>
        /// <param name="cmb">Combobox.</param>
        /// <param name="nazvyJednotek">Názvy jednotek.</param>
        /// <param name="jednDefault">Implicitní jednotky (hodnota, která bude nastavena v comboboxu).</param>
        private void NaplnCmb(ComboBox cmb, ArrayList nazvyJednotek, string jednDefault)
        {
            cmb.Items.Clear();
            foreach (string jednotka in nazvyJednotek)
                cmb.Items.Add(jednotka);
            // If jednDefault is not among the names, nothing is selected and JednZadani or
            // JednVysledek becomes an empty string.
            cmb.SelectedItem = jednDefault;
        }

        private void cmbVelicina_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_jednotky = VratJednotky((TypJednotek)m_mapaVelicin[Convert.ToString(cmbVelicina.SelectedItem)]);

            // Refilling the combo boxes fires their selection handlers. The flag makes Prepocitat
            // skip those calls; otherwise one box could still hold a unit of the previous quantity
            // while m_jednotky is already the new object. The description labels still update.
            m_bPlneniJednotek = true;
            NaplnCmb(cmbJednZadani, VratNazvyJednotek(m_jednotky), VratJmenoSIjednotky(m_jednotky));
            NaplnCmb(cmbJednVysledek, VratNazvyJednotek(m_jednotky), VratJmenoSIjednotky(m_jednotky));
            m_bPlneniJednotek = false;

            // chytrý textbox zadání zná svůj combobox jednotek a combobox svou veličinu (vložení z paměti)
            txbZadani.Tag = cmbJednZadani;
            cmbJednZadani.Tag = m_mapaVelicin[Convert.ToString(cmbVelicina.SelectedItem)];

            // One recalculation runs once both combo boxes hold units of the new quantity and the
            // flag is cleared.
            Prepocitat();
        }
        #endregion

        #region Jednotky zadání a výsledku
        /// <summary>
        /// Jednotky vstupní hodnoty (cmbJednZadani).
        /// </summary>
        private string JednZadani
        {
            get { return Convert.ToString(cmbJednZadani.SelectedItem); }
        }

        /// <summary>
        /// Jednotky výsledné hodnoty (cmbJednVysledek).
        /// </summary>
        private string JednVysledek
        {
            get { return Convert.ToString(cmbJednVysledek.SelectedItem); }
        }

        private void cmbJednZadani_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Popisy is keyed by unit name. A missing key gives null, which Convert.ToString turns
            // into an empty label.
            lblPopisJednZadani.Text = Convert.ToString(VratPopisy(m_jednotky)[JednZadani]);

            // zadání ve stopách a palcích nebo ve stupních, minutách a sekundách má vlastní kontrolku
            bool stopaPalec = m_jDelky.JeToJednotkaStopaPalec(JednZadani);
            bool stupenMinutaSekunda = m_jUhlu.JeToJednotkaStupenMinutaSekunda(JednZadani);
            uiStopaPalecZadani.Visible = stopaPalec;
            uiStupenMinutaSekundaZadani.Visible = stupenMinutaSekunda;
            // The plain text box is shown only when the unit is neither feet/inches nor
            // degrees/minutes/seconds. For example, choosing a feet/inch unit hides the text box
            // and shows uiStopaPalecZadani.
            txbZadani.Visible = !stopaPalec && !stupenMinutaSekunda;

            Prepocitat();
        }

        private void cmbJednVysledek_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as for the input side, but for the result unit and the result controls.
            lblPopisJednVysledek.Text = Convert.ToString(VratPopisy(m_jednotky)[JednVysledek]);

            // výsledek ve stopách a palcích nebo ve stupních, minutách a sekundách má vlastní kontrolku
            bool stopaPalec = m_jDelky.JeToJednotkaStopaPalec(JednVysledek);
            bool stupenMinutaSekunda = m_jUhlu.JeToJednotkaStupenMinutaSekunda(JednVysledek);
            uiStopaPalecVysledek.Visible = stopaPalec;
            uiStupenMinutaSekundaVysledek.Visible = stupenMinutaSekunda;
            txbVysledek.Visible = !stopaPalec && !stupenMinutaSekunda;

            Prepocitat();
        }
        #endregion

        #region Přepočet
        /// <summary>
        /// Přepočítá zadanou hodnotu na jednotky výsledku.
        /// </summary>
        private void Prepocitat()
        {
            // před NaplnDuleziteObjekty není knihovna jednotek inicializována
            if (m_aplikace == null  ||  m_bPlneniJednotek)
                return;

            // The value is parsed from the text box even when a component control is the input.
            // The ref calls below then replace it.
            double hodnota = Global.ToDouble(txbZadani.Text);

            // This branch runs only when at least one side is a feet/inch unit. Conversions
            // between ordinary length units fall through to the generic path.
            if (m_jednotky is JednDelky  &&  (m_jDelky.JeToJednotkaStopaPalec(JednZadani)  ||  m_jDelky.JeToJednotkaStopaPalec(JednVysledek)))
            {
                // stopa, palec
                double stopa = 0, palec = 0, diluPalce = 0, zbytekVpalcich = 0;
                int dilPalce = 2;
                if (m_jDelky.JeToJednotkaStopaPalec(JednZadani))
                {
                    stopa = uiStopaPalecZadani.Stopa;
                    palec = uiStopaPalecZadani.Palec;
                    diluPalce = uiStopaPalecZadani.DiluPalce;
                    dilPalce = uiStopaPalecZadani.DilPalce;
                    // true passes the feet/inch components as input and JednVysledek as the
                    // target. The results come back through the ref parameters, and the code below
                    // reads them.
                    m_jDelky.VratHodnotu(JednVysledek, ref hodnota, ref stopa, ref palec, ref diluPalce, ref dilPalce, true, ref zbytekVpalcich);
                }
                else
                {
                    // false passes the typed hodnota in JednZadani. The method fills the
                    // components and zbytekVpalcich that the feet/inch result control displays.
                    m_jDelky.VratHodnotu(JednZadani, ref hodnota, ref stopa, ref palec, ref diluPalce, ref dilPalce, false, ref zbytekVpalcich);
                }

                // Which result to show depends only on the result unit: the components go to the
                // feet/inch control, while hodnota goes to the text box after rounding.
                if (m_jDelky.JeToJednotkaStopaPalec(JednVysledek))
                    uiStopaPalecVysledek.ZapisVysledek(stopa, palec, diluPalce, dilPalce, zbytekVpalcich);
                else
                    txbVysledek.Text = Global.Zaokrouhleni(hodnota).ToString();
            }
            else if (m_jednotky is JednUhlu  &&  (m_jUhlu.JeToJednotkaStupenMinutaSekunda(JednZadani)  ||  m_jUhlu.JeToJednotkaStupenMinutaSekunda(JednVysledek)))
            {
                // stupeň, minuta, sekunda
                double stupen = 0, minuta = 0, sekunda = 0;
                if (m_jUhlu.JeToJednotkaStupenMinutaSekunda(JednZadani))
                {
                    stupen = uiStupenMinutaSekundaZadani.Stupen;
                    minuta = uiStupenMinutaSekundaZadani.Minuta;
                    sekunda = uiStupenMinutaSekundaZadani.Sekunda;
                    // Same direction flag as for feet/inches: true takes degree, minute and second
                    // from the input control; false splits hodnota given in JednZadani.
                    m_jUhlu.VratHodnotu(JednVysledek, ref hodnota, ref stupen, ref minuta, ref sekunda, true);
                }
                else
                {
                    m_jUhlu.VratHodnotu(JednZadani, ref hodnota, ref stupen, ref minuta, ref sekunda, false);
                }

                // The three angle components are written separately; otherwise the converted
                // hodnota is rounded into the text box.
                if (m_jUhlu.JeToJednotkaStupenMinutaSekunda(JednVysledek))
                {
                    uiStupenMinutaSekundaVysledek.Stupen = stupen;
                    uiStupenMinutaSekundaVysledek.Minuta = minuta;
                    uiStupenMinutaSekundaVysledek.Sekunda = sekunda;
                }
                else
                    txbVysledek.Text = Global.Zaokrouhleni(hodnota).ToString();
            }
            else if (m_jednotky is JednPrutoku  &&  (JednPrutoku.JeJednotkaN(JednZadani)  ||  JednPrutoku.JeJednotkaN(JednVysledek)))
            {
                // průtok vztažený k normálnímu stavu - dopočítá a zobrazí formulář
                txbVysledek.Text = "";
                // Normal-state flow is not computed here. The result box is cleared and a form
                // receives the value and both units to compute and show its own result.
                frmPrutokNormalniStav prutok = new frmPrutokNormalniStav(hodnota, JednZadani, JednVysledek);
                prutok.StartPosition = FormStartPosition.Manual;
                // The form is placed 80 pixels below the input box, using the application's screen
                // position plus the box's location inside its parent.
                prutok.Location = new System.Drawing.Point(m_aplikace.Location.X + txbZadani.Location.X, m_aplikace.Location.Y + txbZadani.Location.Y + 80);
                // The modal form copies TopMost so it does not open behind a topmost main window.
                // ShowDialog blocks until it is closed.
                if (m_aplikace.TopMost)
                {
                    prutok.TopMost = true;
                }
                prutok.ShowDialog();
            }
            else
            {
                // Generic path: the target unit is passed first, then the source unit and value,
                // and the result is rounded by the rules of the result unit.
                txbVysledek.Text = ZaokrouhlenaHodnota(VratHodnotu(m_jednotky, JednVysledek, JednZadani, hodnota), JednVysledek);
            }
        }

        /// <summary>
        /// Zaokrouhlí výsledek podle jednotek (VratPocetMistProZaokrouhleni, jinak Global.Zaokrouhleni).
        /// </summary>
        private string ZaokrouhlenaHodnota(double hodnota, string jednotka)
        {
            // Pressure and temperature round to a unit-specific number of decimals from their
            // Jedn* class. For example, a count of 2 turns 101.3256 into 101.33. Other quantities
            // use Global.Zaokrouhleni.
            if (m_jednotky is JednTlaku)
                return Math.Round(hodnota, ((JednTlaku)m_jednotky).VratPocetMistProZaokrouhleni(jednotka)).ToString();
            if (m_jednotky is JednTeploty)
                return Math.Round(hodnota, ((JednTeploty)m_jednotky).VratPocetMistProZaokrouhleni(jednotka)).ToString();
            return Global.Zaokrouhleni(hodnota).ToString();
        }
        #endregion

        #region Zadaná hodnota
        /// <summary>
        /// Uložení původní hodnoty z textového pole.
        /// </summary>
        private void txbZadani_Enter(object sender, EventArgs e)
        {
            // Saves the text on entry so Leave can tell whether it changed and PrevzitZadani can
            // restore it after invalid input.
            m_txbPuvodniHodnota = txbZadani.Text;
        }

        private void txbZadani_Leave(object sender, EventArgs e)
        {
            // The comparison is on the raw text, so "1.0" after "1" counts as a change and
            // triggers recalculation.
            if (txbZadani.Text == m_txbPuvodniHodnota)
                // hodnota se nezměnila (je již přepočítána)
                return;
            PrevzitZadani();
        }

        /// <summary>
        /// Enter recalculates even when the text has not changed, unlike leaving the box.
        /// </summary>
        private void txbZadani_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter (i z kontextového menu po vložení hodnoty) vždy přepočítá
            if (e.KeyCode == Keys.Return)
                PrevzitZadani();
        }

        /// <summary>
        /// Kontrola zadané hodnoty a přepočet.
        /// </summary>
        private void PrevzitZadani()
        {
            // Text that parses to 0 is accepted only when it is literally "0". For example, "abc"
            // gives 0 and is replaced by the saved text, and so would "0.0".
            if (Global.ToDouble(txbZadani.Text) == 0  &&  txbZadani.Text != "0")
            {
                // nesprávná hodnota
                txbZadani.Text = m_txbPuvodniHodnota;
                return;
            }
            // The accepted text becomes the new baseline, so leaving the box again without edits
            // does not recalculate.
            m_txbPuvodniHodnota = txbZadani.Text;
            Prepocitat();
        }

        private void uiStopaPalecZadani_OdpovedZmenena(object sender, EventArgs e)
        {
            // Feet/inch input recalculates on every change reported by the control, not on Leave
            // or Enter as the text box does.
            Prepocitat();
        }

        private void uiStupenMinutaSekundaZadani_OdpovedZmenena(object sender, EventArgs e)
        {
            // Degree/minute/second input also recalculates on every reported change.
            Prepocitat();
        }
        #endregion
    }
}

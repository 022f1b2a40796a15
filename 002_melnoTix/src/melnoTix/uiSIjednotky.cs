/*
 * Shows a table of physical quantities and lets the user check the units of a formula. The
 * constructor fills two hashtables that share the same SIsymbol instances: one keyed by quantity
 * name, one keyed by symbol. The overview tab lists quantity names in a combobox, either all of
 * them or only the base SI ones depending on the radio buttons, and shows the selected quantity's
 * symbol, units and description. The calculation tab builds labels for the operators and symbols
 * at run time, and double-clicking a label inserts its text into the formula box. Enter or the
 * solve icon passes the formula and the symbol table to ResitelSIvzorcu. The host must call
 * NaplnDuleziteObjekty before a failed solve, because the error dialog reads the application
 * window.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace melnoTix
{
    public partial class uiSIjednotky : UserControl
    {
        #region --- Vstupní nastavení aplikace ---
        /// <summary>
        /// Null until NaplnDuleziteObjekty is called; it is read only in VyresVzorec's error
        /// branch, for the dialog's position and TopMost flag.
        /// </summary>
        private frmAplikace aplikace; // Aplikační třída
        #endregion

        #region ++++++++++++++++++++   Private +++++++++++++++++++++++++++++++
        // -----------------------------  Třídní proměnné  ------------------------------------

        // Mapa symbolů - klíč je Velicina, data je instance třídy SIsymbol
        Hashtable m_mapaSymbolu = new Hashtable();
        // Mapa značek - klíč je Znacka, data je instance třídy SIsymbol
        Hashtable m_mapaZnacek = new Hashtable();

        // -----------------------------  Třídní metody  ------------------------------------

        public uiSIjednotky()
        {
            // Must run first, because NovyLbl and NaplnitLblSymbolu add to tpSIvzorec and register
            // tooltips on ttHelp, and both are created here.
            InitializeComponent();
            // The map must be filled before the combobox and the symbol labels, since both
            // enumerate m_mapaSymbolu.
            NaplnMapuSymbolu();
            // rbAll starts checked in the designer, so this first fill lists all quantities, not
            // just the base SI ones.
            NaplnitCmbVelicin(rbSI.Checked);

            // Labely operátorů na řádku povolených symbolů
            int pocatekLbl = 91;
            // Operators go on the top row (y = 6) starting at x = 91, which is the X of the
            // formula box, so the palette lines up with it.
            int posY = 6;
            int sirka;
            int posX = pocatekLbl;
            // Each call returns the width of the label it created, and adding that width to posX
            // places the next label flush against it; with a hypothetical width of 15 per label,
            // '+' sits at 91, '-' at 106 and ')' at 181.
            NovyLbl("+", "Operátor plus (sčítání)", posX, posY, out sirka);
            posX = posX + sirka;
            NovyLbl("-", "Operátor mínus (odčítání)", posX, posY, out sirka);
            posX = posX + sirka;
            NovyLbl("*", "Operátor krát (násobení)", posX, posY, out sirka);
            posX = posX + sirka;
            NovyLbl("/", "Operátor lomeno (dělení)", posX, posY, out sirka);
            posX = posX + sirka;
            NovyLbl("^", "Umocňování. POZOR! Za značkou '^' musí následovat celé kladné číslo.", posX, posY, out sirka);
            posX = posX + sirka;
            NovyLbl("(", "Závorka (otevření)", posX, posY, out sirka);
            posX = posX + sirka;
            NovyLbl(")", "Závorka (zavření)", posX, posY, out sirka);
            // posX is advanced by the last width twice, here and on the next line, which leaves a
            // gap the width of ')' before the symbols; in the 15-pixel example the symbols start
            // at 211.
            posX = posX + sirka;
            // Mezera mezi operátory a značkami veličin
            posX = posX + sirka;
            // Symbol labels continue on the same row from posX, and wrap back to X 91 on a second
            // row once the row passes the limit.
            NaplnitLblSymbolu(pocatekLbl, posX);
        }

        #region Naplnit data pro výpočet
        /// <summary>
        /// Nutnost vstupu mezidat do aplikace.
        /// </summary>
        /// <param name="app">Aplikační okno</param>
        public void NaplnDuleziteObjekty(frmAplikace app)
        {
            // Keeps the window reference that VyresVzorec needs to position its error dialog;
            // skipping this call leaves aplikace null, and a failed solve would throw.
            aplikace = app;
        }
        #endregion

        #region Pouze demořežim
        // Pouze loga
        private void pbLogo_Click(object sender, EventArgs e)
        {
            // Wired to both logo picture boxes, so either logo leads to the same call.
            Global.OtevriSoubor("www.jednotky.example/vitejte_jednotky.php");
        }
        #endregion

        #region Naplnit mapu jednotek
        /// <summary>
        /// Naplní mapu symbolů daty (pro výpočet).
        /// </summary>
        void NaplnMapuSymbolu()
        {
            #region Vyčistit mapy
            // Clearing both tables lets this method run again without Hashtable.Add throwing on
            // keys left from an earlier fill.
            m_mapaSymbolu.Clear(); // Vyčistit symboly podle velicina

            m_mapaZnacek.Clear(); // Vyčistit symboly podle značka

            #endregion // Vyčistit mapy


            /* Osvědčený postup - 2 kroky:
             * 1. vytvořím symbol jako lokální proměnnou
             * 2. uložím do mapy
             *       klíč: Velicina (není opakující se); 
             *       data: symbol (SIsymbol)
             */

            #region Napnit mapu

            #region -----------------  I. ODVOZENÉ SI Jednotky  --------------------
            string Velicina = "Výkon";
            // Each entry follows the same pattern: the name key goes into m_mapaSymbolu and the
            // symbol key goes into m_mapaZnacek, both pointing at the same SIsymbol instance.
            string Znacka = "P";
            // The trailing boolean is false throughout this derived group and true throughout the
            // base group below; NaplnitCmbVelicin's SI-only filter and the help icon depend on it
            // through JeSIvelicina.
            SIsymbol novySymbol = new SIsymbol(Velicina, Znacka, "W", "watt", "kg * m^2 / s^3", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            // Hashtable.Add throws on a duplicate key, so every name and every symbol must be
            // unique; string keys are case-sensitive, so "P" (Výkon) and "p" (Tlak), or "V" and
            // "v", are separate entries.
            m_mapaZnacek.Add(Znacka, novySymbol);

            // The formula solver gets m_mapaZnacek, so a symbol added in this method becomes
            // usable in formulas and also gets a palette label.
            Velicina = "Rychlost";
            Znacka = "v";
            novySymbol = new SIsymbol(Velicina, Znacka, "m/s", "metr za sekundu", "m / s", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Energie";
            Znacka = "E";
            novySymbol = new SIsymbol(Velicina, Znacka, "J", "joule", "kg * m^2 / s^2", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Hustota";
            Znacka = "RO";
            novySymbol = new SIsymbol(Velicina, Znacka, "kg/m3", "kilogram na metr krychlový", "kg / m^3", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Moment síly";
            Znacka = "M";
            novySymbol = new SIsymbol(Velicina, Znacka, "Nm", "newton metr", "kg * m^2 / s^2", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Elektrický odpor";
            Znacka = "R";
            novySymbol = new SIsymbol(Velicina, Znacka, "Ω", "ohm", "m^2 * kg / (s^3 * A^2)", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Elektrické napětí";
            Znacka = "U";
            novySymbol = new SIsymbol(Velicina, Znacka, "V", "volt", "m^2 * kg / (s^3 * A)", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);


            Velicina = "Průtok";
            Znacka = "Q";
            novySymbol = new SIsymbol(Velicina, Znacka, "m3/s", "metr krychlový za sekundu", "m^3 / s", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Objem";
            Znacka = "V";
            novySymbol = new SIsymbol(Velicina, Znacka, "m3", "metr krychlový", "m^3", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Obsah plochy";
            Znacka = "S";
            novySymbol = new SIsymbol(Velicina, Znacka, "m2", "metr čtverečný", "m^2", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Otáčky";
            Znacka = "n";
            novySymbol = new SIsymbol(Velicina, Znacka, "1/s", "otáčky za sekundu", "1 / s", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Síla";
            Znacka = "F";
            novySymbol = new SIsymbol(Velicina, Znacka, "N", "newton", "kg * m / s^2", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Zrychlení";
            Znacka = "a";
            novySymbol = new SIsymbol(Velicina, Znacka, "m.s-2", "metr za sekundu na druhou", "m / s^2", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Tlak";
            Znacka = "p";
            novySymbol = new SIsymbol(Velicina, Znacka, "Pa", "pascal", "kg / (m * s^2)", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Elektrická kapacita";
            Znacka = "C";
            novySymbol = new SIsymbol(Velicina, Znacka, "F", "farad", "s^4 * A^2 / (m^2 * kg)", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Elektrická vodivost";
            Znacka = "G";
            novySymbol = new SIsymbol(Velicina, Znacka, "S", "siemens", "s^3 * A^2 / (m^2 * kg)", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Elektrický náboj";
            Znacka = "Qc";
            novySymbol = new SIsymbol(Velicina, Znacka, "C", "coulomb", "A * s", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Intenzita magn. pole";
            Znacka = "H";
            novySymbol = new SIsymbol(Velicina, Znacka, "A/m", "ampér na metr", "A / m", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Magnetická indukce";
            Znacka = "B";
            novySymbol = new SIsymbol(Velicina, Znacka, "T", "tesla", "kg / (s^2 * A)", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Magnetický tok";
            Znacka = "FI";
            novySymbol = new SIsymbol(Velicina, Znacka, "Wb", "weber", "m^2 * kg / (s^2 * A)", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Práce";
            Znacka = "A";
            // Práce reuses the same unit strings as Energie under its own name and symbol "A", so
            // two distinct entries can describe one unit.
            novySymbol = new SIsymbol(Velicina, Znacka, "J", "joule", "kg * m^2 / s^2", false);
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);
            #endregion // ODVOZENÉ SI Jednotky


            #region -----------------  II. SI JEDNOTKOVÉ SOUSTAVY  --------------------

            // Only the base group sets PovidaniOdefinici; cmbVelicina_SelectedIndexChanged shows
            // that text as the tooltip of the help icon.
            Velicina = "Délka";
            Znacka = "L";
            novySymbol = new SIsymbol(Velicina, Znacka, "m", "metr", "m", true);
            // This text is shown to the user as is, in a tooltip.
            novySymbol.PovidaniOdefinici = "1 metr je délka dráhy, kterou urazí světlo ve vakuu za 1 / 299 792 458 sekundy. (Zdroj Wikipedie)";
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Hmotnost";
            Znacka = "m";
            novySymbol = new SIsymbol(Velicina, Znacka, "kg", "kilogram", "kg", true);
            // The embedded \n gives the tooltip a line break.
            novySymbol.PovidaniOdefinici = "1 kilogram je definován jako hmotnost mezinárodního prototypu kilogramu \n" +
                "uloženého u Mezinárodního úřadu pro míry a váhy v Sèvres (Francie). (Zdroj Wikipedie)";
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Čas";
            Znacka = "t";
            novySymbol = new SIsymbol(Velicina, Znacka, "s", "sekunda", "s", true);
            novySymbol.PovidaniOdefinici = "1 sekunda je doba trvání 9 192 631 770 period záření, odpovídající přechodu \n" +
                "mezi dvěma hyperjemnými hladinami základního stavu atomu 133Cs. (Zdroj Wikipedie)";
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Teplota";
            Znacka = "T";
            novySymbol = new SIsymbol(Velicina, Znacka, "K", "kelvín", "K", true);
            novySymbol.PovidaniOdefinici = "1 kelvin je 1/273,16 díl absolutní teploty trojného bodu vody. (Zdroj Wikipedie)";
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Elektrický proud";
            Znacka = "I";
            novySymbol = new SIsymbol(Velicina, Znacka, "A", "ampér", "A", true);
            novySymbol.PovidaniOdefinici = "1 ampér je takový elektrický proud, který ve dvou přímých rovnoběžných vodičích o nekonečné délce a zanedbatelném průřezu \n" +
                "vzájemně vzdálených ve vakuu jeden metr vyvolá mezi těmito vodiči sílu rovnou 2 × 10−7 N na jeden metr délky. (Zdroj Wikipedie)";
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Svítivost";
            Znacka = "Is";
            novySymbol = new SIsymbol(Velicina, Znacka, "cd", "kandela", "cd", true);
            novySymbol.PovidaniOdefinici = "1 kandela je svítivost zdroje, který v daném směru vysílá monochromatické záření s frekvencí 540 × 10^12 Hz,\n"
                + "a jehož zářivost v tomto směru je 1/683 Watt/Steradián. (Zdroj Wikipedie)";
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);

            Velicina = "Látkové množství";
            // "nm" is a separate key from "n" (Otáčky) and "m" (Hmotnost), since keys compare as
            // whole strings.
            Znacka = "nm";
            novySymbol = new SIsymbol(Velicina, Znacka, "mol", "mol", "mol", true);
            novySymbol.PovidaniOdefinici = "1 mol je takové množství, které obsahuje tolik elementárních jednotek (atomů, molekul, iontů, elektronů…), kolik je uhlíkových atomů " +
                "v 12 g uhlíku 12C.\nPodle současných znalostí je v tomto množství uhlíku (6,022 143 79 +/- 0,000 000 30) × 1023 atomů. (Zdroj Wikipedie)"; ;
            m_mapaSymbolu.Add(Velicina, novySymbol);
            m_mapaZnacek.Add(Znacka, novySymbol);
            #endregion // SI Jednotkové soustavy
            #endregion // Napnit mapu
        } // NaplnMapuSymbolu()


        /// <summary>
        /// Naplní velicinami v comboBox - jenomSI podle parametru
        /// </summary>
        /// <param name="bPouzeSI">True = jen SI</param>
        void NaplnitCmbVelicin(bool bPouzeSI)
        {
            // If nothing with symbol "t" gets listed, this stays empty and the fallback below
            // picks the first item.
            string sDefaultVal = "";
            this.cmbVelicina.Items.Clear();
            // Sorting is turned off while items are added, and turning it back on afterwards sorts
            // the whole list once; Hashtable enumeration order is not alphabetical.
            this.cmbVelicina.Sorted = false;
            IDictionaryEnumerator enumerator = m_mapaSymbolu.GetEnumerator();
            while (enumerator.MoveNext())
            {
                // With bPouzeSI false every entry passes; with it true only entries whose
                // JeSIvelicina is set pass, which is the base group of seven.
                if (!bPouzeSI || ((SIsymbol)enumerator.Value).JeSIvelicina)
                {
                    this.cmbVelicina.Items.Add(enumerator.Key.ToString());
                    // Remembers the quantity named by symbol "t" (Čas), so it becomes the
                    // preselected item in both modes, since it belongs to the base group.
                    if (((SIsymbol)enumerator.Value).Znacka == "t")
                    {
                        sDefaultVal = enumerator.Key.ToString();
                    }
                }
            }
            this.cmbVelicina.Sorted = true;
            // FindString runs after the sort, so it returns the item's sorted position; it matches
            // by case-insensitive prefix, and -1 means no match.
            int iIndex = this.cmbVelicina.FindString(sDefaultVal);
            if (iIndex < 0) // nic nenalezeno
            {
                // nastav první ze seznamu
                iIndex = 0;
            }
            // Setting the index raises SelectedIndexChanged, and that handler fills the detail
            // labels for the chosen quantity.
            this.cmbVelicina.SelectedIndex = iIndex;
        }

        /// <summary>
        /// Naplnit labely daty ze SymbolMap
        /// </summary>
        /// <param name="pocatekLbl">Počáteční X souřadnice labelu</param>
        /// <param name="posX">Počátek prvního labelu</param>
        void NaplnitLblSymbolu(int pocatekLbl, int posX)
        {
            // The wrap check runs before a label is placed, so a label that starts at or below 340
            // can still reach past it.
            int maxPosX = 340;

            int sirka = 0;
            int posY = 6;
            // Y of the second row; it is wider than one label height, so the two rows don't
            // overlap.
            int dolniY = 22;
            int startY = posY;

            IDictionaryEnumerator enumerator = m_mapaSymbolu.GetEnumerator();
            SIsymbol ss;

            ArrayList arrayZnacky = new ArrayList();
            Hashtable mapaPomZnacek = new Hashtable();
            // Hladší bude načíst do mapy tříděné podle značky, bez opakovaní a projít v cyklu
            while (enumerator.MoveNext())
            {
                // Přidání do arraylistu
                ss = (SIsymbol)enumerator.Value;
                // All symbols go into the list for sorting; duplicates cannot occur here, because
                // m_mapaZnacek.Add would already have thrown on them.
                arrayZnacky.Add(ss.Znacka); // Přidání všech značek do arraylistu
                // Pokud neznám tuto značku, přidám ji
                if (!(mapaPomZnacek.Contains(ss.Znacka)))
                {
                    // Maps each symbol back to its SIsymbol, so the sorted loop can fetch the
                    // tooltip data.
                    mapaPomZnacek.Add(ss.Znacka, ss);
                }
            }
            // Otřídění ArrayListu + načtení do posbíraných
            arrayZnacky.Sort();
            // Vytvoření Labelů a jejich vložení do zřetelně označeného panelu ToolTipem
            for (int i = 0; i < arrayZnacky.Count; i++)
            {
                // Ohýbání labelů - vybočí-li z okna
                if (posX > maxPosX && posY == startY)
                {
                    // posY never changes, so once startY becomes 22 this condition stays false:
                    // labels wrap at most once, and the second row keeps growing to the right.
                    posX = pocatekLbl;
                    startY = dolniY;
                }
                // Dále na řádku... Tj. na stejnou pozici + 
                // Nastavení značky a naplnění ToolTipu
                ss = (SIsymbol)mapaPomZnacek[arrayZnacky[i].ToString()];

                // The tooltip combines the symbol, the quantity name and the unit description
                // properties; the palette label itself shows only the symbol, and that text is
                // what a double-click inserts.
                NovyLbl(ss.Znacka, string.Format("{0}: {1} (základní jednotka: {4} [{2}], v SI jednotkách: [{3}])", ss.Znacka, ss.Velicina, ss.ZakladniJednotka, ss.PopisSIjednotky, ss.PopisZakladniJednotky), posX, startY, out sirka);

                // Posun pozice X o šířku labelu
                posX = posX + sirka;
            }
        } // NaplnitLblSymbolu(posX)


        /// <summary>
        /// Vytvoření labelu
        /// </summary>
        /// <param name="text">Název labelu</param>
        /// <param name="toolTip">ToolTip</param>
        /// <param name="posX">X pozice</param>
        /// <param name="posY">Y pozice</param>
        /// <param name="sirka">Šířka labelu (výstup)</param>
        void NovyLbl(string text, string toolTip, int posX, int posY, out int sirka)
        {
            // Shared by the operator palette and the symbol palette; each call adds one label to
            // the calculation tab.
            Label lbl = new Label();
            lbl.Location = new System.Drawing.Point(posX, posY);
            // The name joins the coordinates without a separator, so X 91 and Y 6 give "lbl916".
            lbl.Name = "lbl" + posX.ToString() + posY.ToString();
            // This size is only a starting value; AutoSize is set below, and the returned width is
            // read after that.
            lbl.Size = new System.Drawing.Size(20, 23);
            lbl.TabIndex = posX + posY;
            lbl.Text = text;
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl.AutoSize = true;
            // Every palette label uses the same handler, which inserts the label's own text into
            // the formula box.
            lbl.DoubleClick += new System.EventHandler(lbl_DoubleClick);
            ttHelp.SetToolTip(lbl, toolTip);
            tpSIvzorec.Controls.Add(lbl);
            // The caller adds this width to its X position to place the next label directly after
            // this one.
            sirka = lbl.Width;

        } // NovyLbl()
        #endregion

        #region Schváleno
        // Preferenční veličina v comboboxu
        private void cmbVelicina_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combobox items are the keys of m_mapaSymbolu, so this lookup finds the entry
            // whose name is selected.
            string velicina = cmbVelicina.Items[cmbVelicina.SelectedIndex].ToString();
            SIsymbol symbol = (SIsymbol)m_mapaSymbolu[velicina];
            lblZnacka.Text = symbol.Znacka;
            lblJednotky.Text = symbol.ZakladniJednotka;
            lblSIjednotky.Text = symbol.PopisSIjednotky;
            lblPopisJednotky.Text = symbol.PopisZakladniJednotky;
            if (symbol.JeSIvelicina)
            {
                // The help icon and the red caption appear only for base SI quantities; for
                // derived ones the icon is hidden and the caption is cleared.
                pbHelpIconPrehled.Visible = true;
                lblZaklSIjednAnoNe.Text = "Základní SI jednotka";
            }
            else
            {
                pbHelpIconPrehled.Visible = false;
                lblZaklSIjednAnoNe.Text = "";
            }
            // --------------- Povídaní o definici -------------
            ttHelp.SetToolTip(pbHelpIconPrehled, symbol.PovidaniOdefinici);
        } // cmbVelicina_SelectedIndexChanged()


        // Vykreslení tooltipu manuálně - string, vykreslení...
        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Jednoduché - standard
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        } // ttInfo_Draw()

        /// <summary>
        /// Przněv radio butonu rozhodující o značkách měr
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbAll_CheckedChanged(object sender, EventArgs e)
        {
            // Když se nezmění na checked - ukládat nic nebudu
            if (!(((RadioButton)sender).Checked))
            {
                // Both radio buttons share this handler, and switching raises CheckedChanged on
                // both; the button that became unchecked returns here, so the list is refilled
                // only once.
                return;
            }
            // Reads rbSI rather than the sender, so the fill is correct whichever button raised
            // the event.
            NaplnitCmbVelicin(rbSI.Checked);
        }

        #region TextBox vzorce
        // Enter v txtBoxu - vyřeš
        private void txtVzorec_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter
            if (e.KeyCode == Keys.Return)
            {
                // Keys.Return is the Enter key; other keys pass through to the text box unchanged.
                VyresVzorec();
            }
        } // txtVzorec_KeyDown()
        #endregion

        #region Vyřeš vzorec
        void VyresVzorec()
        {
            string chyba, vzorec, vysledek, formatovanyVzorec, velicina;
            // A new solver is created for each solve, so no state carries over between formulas.
            ResitelSIvzorcu rsSI = new ResitelSIvzorcu();
            // The solver gets the raw text and the table keyed by symbol; it returns success and
            // fills the out values, with the error text in chyba and the normalised formula in
            // formatovanyVzorec.
            if (!rsSI.VyresVzorec(txtVzorec.Text, m_mapaZnacek, out vysledek, out chyba, out formatovanyVzorec, out velicina, out vzorec))
            {
                // Even on failure the box gets the solver's formatted text, and the stale result,
                // quantity and tooltip are cleared so no previous answer stays visible.
                txtVzorec.Text = formatovanyVzorec;
                txtVysledek.Text = "";
                txtVyslVelicina.Text = "";
                ttInfo.SetToolTip(txtVyslVelicina, "");
                // HLÁŠENÍ
                dlgMessage dlgZprava = new dlgMessage();
                dlgZprava.Text = "Chyba při řešení vzorce";
                dlgZprava.Message = "Řešení vzorce skončilo s následující chybou: " + chyba;
                // The position adds the formula box's offset, plus 80 pixels down, to the
                // application window's position; this line dereferences aplikace.
                dlgZprava.Location = new System.Drawing.Point(aplikace.Location.X + txtVzorec.Location.X, aplikace.Location.Y + txtVzorec.Location.Y + 80);
                if (aplikace.TopMost)
                {
                    // The dialog inherits TopMost from the application window.
                    dlgZprava.TopMost = true;
                }
                dlgZprava.ShowDialog();
            }
            else
            {
                // On success the result goes into the result box, the quantity name into the box
                // below, and the solver's vzorec text becomes that box's owner-drawn tooltip.
                txtVysledek.Text = vysledek;
                txtVzorec.Text = formatovanyVzorec;
                txtVyslVelicina.Text = velicina; ;
                ttInfo.SetToolTip(txtVyslVelicina, vzorec);
            }
        } // VyresVzorec()
        #endregion

        
        // Vykreslení tooltipu manuálně - string, vykreslení...
        private void ttHelp_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Jednoduché - standard
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        } // ttHelp_Draw()


        #region Click na tab - obecné činnosti před všemi modulárním korektorem
        // Na vzorec
        private void llVypocet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Switches the tab control to the calculation tab, the same as clicking that tab.
            tkSiRozdel.SelectedTab = tpSIvzorec;
        }

        // Na Info
        private void llInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes a mailto link to Global.OtevriSoubor; both info link labels share this
            // handler.
            Global.OtevriSoubor("mailto:info@jednotky.example");
        }

        // Na web - oba stejný název funkce, a dalše v jednom labelu... nevadí zde
        private void llWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shared by both web link labels; the target is built from the clicked label's own
            // text, so changing that text changes the target. The cast works because LinkLabel
            // derives from Label.
            Global.OtevriSoubor(((Label)sender).Text + "/vitejte_jednotky.php");
        }
        #endregion

        #region Výpočet vzorec
        // Pbox výpočet
        private void pbVypocetVzorce_Click(object sender, EventArgs e)
        {
            // Same path as pressing Enter in the formula box.
            VyresVzorec();
        }

        // Double klick na symbol do vzorce
        private void lbl_DoubleClick(object sender, EventArgs e)
        {
            string ins = ((Label)sender).Text;
            // TextBoxBase.Paste replaces the current selection, or inserts at the caret when
            // nothing is selected, so symbols can be built up into a formula.
            txtVzorec.Paste(ins);
        }
        #endregion
        #endregion
    }
    #endregion
}

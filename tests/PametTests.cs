/*
 * These tests drive the unit and body calculator through its real forms. They fill the static
 * area, volume and mass memories from result-field context menus and check the memory window's
 * totals, units, row order, segments and insertion. They also cover saving and importing memory
 * files, copy and paste through field menus, the pin button, stored window positions, the About
 * card and the start-up checks. The helpers build a fresh application and open memory windows the
 * way the main menu does. Each helper locates controls by their field names, so renaming a
 * designer field breaks the matching lookup here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace melnoTix.Tests
{
    // Paměti ploch, objemů a hmotností (M+, M-, MR, okno paměti, uložení a import), kontextové menu polí,
    // špendlík, nastavení oken a karta O programu, jak je skládá frmAplikace.
    public class PametTests
    {
        #region Pomůcky

        // Program složený jako při startu s prázdnými paměťmi (paměti jsou statické).
        static frmAplikace Aplikace()
        {
            // The three memories are shared static lists, so a record left over from an earlier
            // test would shift every index and total asserted below; they are emptied before the
            // forms are built.
            frmAplikace.PametPloch.Clear();
            frmAplikace.PametObjemu.Clear();
            frmAplikace.PametHmotnosti.Clear();
            return Okna.Aplikace();
        }

        // Karta Tělesa se zvoleným tělesem a jednotkami délky cm, plochy cm2, objemu l a hmotnosti kg.
        static uiTelesa Telesa(frmAplikace app, string teleso)
        {
            uiTelesa telesa = Okna.Pole<uiTelesa>(app, "uiTelesa");
            Okna.Pole<ComboBox>(telesa, "cmbTelesa").SelectedItem = teleso;
            Okna.Pole<ComboBox>(telesa, "cmbJednotkyDelky").SelectedItem = "cm";
            Okna.Pole<ComboBox>(telesa, "cmbJednotkyPlocha").SelectedItem = "cm2";
            Okna.Pole<ComboBox>(telesa, "cmbJednotkyObjem").SelectedItem = "l";
            Okna.Pole<ComboBox>(telesa, "cmbJednotkyHmotnost").SelectedItem = "kg";
            return telesa;
        }

        static void Krychle(uiTelesa telesa, string a)
        {
            // Entering the side through Enter rather than setting Text is what makes the cube
            // recompute its surface, volume and mass fields, as the later asserts rely on.
            Okna.Enter(Okna.Pole<TextBox>(Okna.Pole<Control>(telesa, "ucKrychle"), "txbA"), a);
        }

        // Krychle a = 2 cm: M+ na objemu, pak a = 1 cm: M- na objemu.
        static void PlusAMinusObjemu(frmAplikace app)
        {
            uiTelesa telesa = Telesa(app, "Krychle");
            Krychle(telesa, "2");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbObjem"), "Přičíst objem do paměti objemů");
            Krychle(telesa, "1");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbObjem"), "Odečíst objem od paměti objemů");
        }

        // Okno paměti, jak jej otevírá HlavniContextoveMenu (bez modálního zobrazení).
        static frmPametPlochy Pamet(bool bLzeVkladat, DruhPameti druh)
        {
            frmPametPlochy pamet = new frmPametPlochy(bLzeVkladat, druh);
            // TopMost copies the static pin flag, so a memory window opened after pinning stays on
            // top, and so do the messages it raises.
            pamet.TopMost = frmAplikace.JePrispendleno;
            return pamet;
        }

        static uiRadekPametiPlochy Radek(frmPametPlochy pamet, int i)
        {
            // Rows sit in panelRadek in memory order, so index 0 is the first record; after
            // SEGMENTY the segment rows follow directly after their parent row.
            return (uiRadekPametiPlochy)Okna.Pole<Panel>(pamet, "panelRadek").Controls[i];
        }

        static string Celkem(frmPametPlochy pamet, string jednotky)
        {
            // Choosing the units recalculates the total, and the combo keeps that choice, so a
            // later insert from this window uses these units.
            Okna.Pole<ComboBox>(pamet, "cmbCelkemJednotky").SelectedItem = jednotky;
            return Okna.Pole<TextBox>(pamet, "txtCelkemVelicina").Text;
        }

        static void Operace(uiRadekPametiPlochy radek, string operace)
        {
            Okna.Pole<ComboBox>(radek, "cmbOperace").SelectedItem = operace;
        }

        // Spustí akci; dlgMessage, který se při ní otevře, se potvrdí výchozím tlačítkem (OK, u otázky Ano)
        // a jeho text (a zda byl navrchu) se vrátí.
        static List<string> SeZpravami(Action akce)
        {
            List<string> zpravy = new List<string>();
            Okna.SOkny(okno =>
            {
                // Only visible message dialogs are answered, so a dialog that is created but not
                // yet shown is not recorded twice.
                if (okno is dlgMessage && okno.Visible)
                {
                    zpravy.Add(Okna.Pole<Label>(okno, "lblZprava").Text + (okno.TopMost ? " [navrchu]" : ""));
                    // Setting DialogResult to the accept button's result closes the modal dialog,
                    // which lets the action under test continue.
                    okno.DialogResult = ((Button)okno.AcceptButton).DialogResult;
                }
            }, akce);
            return zpravy;
        }

        static object Ukladani()
        {
            // The saving class is found by name in the application's assembly and built with its
            // own message dialog, so load errors show as dlgMessage windows that SeZpravami can
            // catch.
            return Activator.CreateInstance(typeof(frmAplikace).Assembly.GetType("melnoTix.Ukladani"), new dlgMessage());
        }

        #endregion

        [Fact]
        public void SpendlikDrziOknoNahoreADruhymKliknutimPusti()
        {
            frmAplikace app = Aplikace();
            ToolBar lista = Okna.Pole<ToolBar>(app, "tbSJedn");
            string[] tlacitka = { "tbbSpendlikObr", "tbbSpFyzika", "tbbSpendJedn", "tbbSpendlikTelesa", "tbSpSI", "tbSpProfily" };

            // The first toolbar button toggles pinning: it keeps the main window on top and sets
            // the static flag that later memory windows read.
            Okna.Volej(app, "tbMain_ButtonClick", lista, new ToolBarButtonClickEventArgs(lista.Buttons[0]));
            Assert.True(app.TopMost);
            Assert.True(frmAplikace.JePrispendleno);
            // Every card's pin button shows image 3 while pinned and image 2 when released, so all
            // six must change together.
            foreach (string tlacitko in tlacitka)
                Assert.Equal(3, Okna.Pole<ToolBarButton>(app, tlacitko).ImageIndex);

            Okna.Volej(app, "tbMain_ButtonClick", lista, new ToolBarButtonClickEventArgs(lista.Buttons[0]));
            Assert.False(app.TopMost);
            Assert.False(frmAplikace.JePrispendleno);
            foreach (string tlacitko in tlacitka)
                Assert.Equal(2, Okna.Pole<ToolBarButton>(app, tlacitko).ImageIndex);
        }

        [Fact]
        public void PlusAMinusZMenuVysledkuUkladajiDoPameti()
        {
            frmAplikace app = Aplikace();
            PlusAMinusObjemu(app);

            // M+ and M- each add a new record instead of merging, so there are two, with the minus
            // kept as an operation on the second.
            Assert.Equal(2, frmAplikace.PametObjemu.Count);
            PametTelesa prvni = (PametTelesa)frmAplikace.PametObjemu[0];
            PametTelesa druhy = (PametTelesa)frmAplikace.PametObjemu[1];
            Assert.Equal("Krychle", prvni.Popis);
            Assert.Equal(TypOperace.eScitani, prvni.TypOperaceSObjektem);
            Assert.Equal(1, prvni.PocetPamet);
            Assert.Equal("l", prvni.JednObjemuPamet);
            // Volume is stored in litres: a 2 cm cube is 8 cm3, which is 0.008 l.
            Assert.Equal(0.008, prvni.VratPrepocitanyObjem(), 12);
            Assert.Equal(TypOperace.eOdcitani, druhy.TypOperaceSObjektem);
            Assert.Equal(TypOperace.eOdcitani, druhy.TypOperaceSObjektemOrig);
            Assert.Equal(0.001, druhy.VratPrepocitanyObjem(), 12);

            uiTelesa telesa = Okna.Pole<uiTelesa>(app, "uiTelesa");
            // The cube still has a = 1 cm here, so these entries use that state.
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbPlocha"), "Přičíst obsah do paměti ploch");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbHmotnost"), "Odečíst hmotnost od paměti hmotností");
            // The surface of the 1 cm cube is 6 faces × 1 cm2 = 6 cm2.
            Assert.Equal(6, ((PametPlochy)frmAplikace.PametPloch[0]).VratPrepocitanouPlochu(), 12);
            PametTelesa hmotnost = (PametTelesa)frmAplikace.PametHmotnosti[0];
            Assert.Equal(TypOperace.eOdcitani, hmotnost.TypOperaceSObjektem);
            // Mass is 1 cm3 = 1e-6 m3 times the density 7850 kg/m3, giving 0.00785 kg.
            Assert.Equal(0.00785, hmotnost.VratPrepocitanouHmotnost(), 12);
        }

        [Fact]
        public void OknoPametiSectePocitaMeniJednotkyAPresouvaRadky()
        {
            frmAplikace app = Aplikace();
            PlusAMinusObjemu(app);
            frmPametPlochy pamet = Pamet(false, DruhPameti.eObjemy);

            Assert.Equal("SYLAVIO - Paměť: Objem tělesa", pamet.Text);
            // The total is 0.008 l − 0.001 l = 0.007 l, which shows as 7E-06 in m3 and 7 in ml.
            Assert.Equal("7E-06", Celkem(pamet, "m3"));
            Assert.Equal("7", Celkem(pamet, "ml"));
            Assert.Equal("0.007", Celkem(pamet, "l"));

            // A count of 2 on the first row doubles it: 2 × 0.008 − 0.001 = 0.015 l.
            Okna.Enter(Okna.Pole<TextBox>(Radek(pamet, 0), "txtPocet"), "2");
            Assert.Equal("0.015", Celkem(pamet, "l"));
            Operace(Radek(pamet, 1), "NEUVAŽOVAT");
            // Excluding the subtracted row leaves only 2 × 0.008 = 0.016 l.
            Assert.Equal("0.016", Celkem(pamet, "l"));
            Okna.Pole<ComboBox>(Radek(pamet, 0), "cmbJednotky").SelectedItem = "ml";
            // A row's value in its own units is for one piece (8 ml) and not multiplied by the
            // count, while the total stays 0.016 l.
            Assert.Equal("8", Okna.Pole<TextBox>(Radek(pamet, 0), "txtVelikostPameti").Text);
            Assert.Equal("0.016", Celkem(pamet, "l"));

            // posun řádku mění pořadí i v paměti, takže platí i po novém otevření a při uložení
            PametTelesa dolni = Radek(pamet, 1).TelesoVpameti;
            // Moving a row reorders the static list itself, which a newly opened window then shows
            // in the same order.
            Okna.Volej(Radek(pamet, 1), "tsbPosunNahoru_Click", null, EventArgs.Empty);
            Assert.Same(dolni, frmAplikace.PametObjemu[0]);
            Assert.Same(dolni, Radek(Pamet(false, DruhPameti.eObjemy), 0).TelesoVpameti);

            uiTelesa telesa = Okna.Pole<uiTelesa>(app, "uiTelesa");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbHmotnost"), "Přičíst hmotnost do paměti hmotností");
            Krychle(telesa, "2");
            // The first mass is from the 1 cm cube (0.00785 kg) and the second from the 2 cm cube
            // (8e-6 m3 × 7850 = 0.0628 kg).
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbHmotnost"), "Přičíst hmotnost do paměti hmotností");
            frmPametPlochy hmotnosti = Pamet(false, DruhPameti.eHmotnosti);
            PametTelesa horni = Radek(hmotnosti, 0).TelesoVpameti;
            Okna.Volej(Radek(hmotnosti, 0), "tsbPosunDolu_Click", null, EventArgs.Empty);
            Assert.Same(horni, frmAplikace.PametHmotnosti[1]);
            Assert.Same(horni, Radek(hmotnosti, 1).TelesoVpameti);
            // Reordering leaves the sum unchanged: 0.00785 + 0.0628 = 0.07065 kg.
            Assert.Equal("0.07065", Celkem(hmotnosti, "kg"));
        }

        [Fact]
        public void NulovyPocetHlasiChybuAVratiPuvodniPocet()
        {
            frmAplikace app = Aplikace();
            PlusAMinusObjemu(app);
            ToolBar lista = Okna.Pole<ToolBar>(app, "tbSJedn");
            // Pinning first shows that the error raised from the memory window inherits its
            // TopMost.
            Okna.Volej(app, "tbMain_ButtonClick", lista, new ToolBarButtonClickEventArgs(lista.Buttons[0]));
            frmPametPlochy pamet = Pamet(false, DruhPameti.eObjemy);
            TextBox pocet = Okna.Pole<TextBox>(Radek(pamet, 0), "txtPocet");
            Okna.Enter(pocet, "2");

            // A zero count is rejected with a message rather than stored.
            List<string> zpravy = SeZpravami(() => Okna.Enter(pocet, "0"));

            // při přišpendlení je okno paměti navrchu, a proto i jeho zpráva
            Assert.Equal(new[] { "Počet musí být větší než nula. [navrchu]" }, zpravy);
            // The field falls back to the record's original count 1, not to the 2 entered just
            // before, so the total returns to 0.007 l.
            Assert.Equal("1", pocet.Text);
            Assert.Equal(1, ((PametTelesa)frmAplikace.PametObjemu[0]).PocetPamet);
            Assert.Equal("0.007", Celkem(pamet, "l"));
        }

        [Fact]
        public void SegmentyValceRozdeliPlochuAJdeJeVynechat()
        {
            frmAplikace app = Aplikace();
            uiTelesa telesa = Telesa(app, "Válec");
            Control valec = Okna.Pole<Control>(telesa, "ucValec");
            // Height is set without Enter so that only entering the radius triggers a single
            // recalculation.
            Okna.Pole<TextBox>(valec, "txbVyska").Text = "2";
            Okna.Enter(Okna.Pole<TextBox>(valec, "txbPolomer"), "1");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbPlocha"), "Přičíst obsah do paměti ploch");

            frmPametPlochy pamet = Pamet(false, DruhPameti.ePlochy);
            // The cylinder with r = 1 cm and h = 2 cm has a surface of 2πr² + 2πrh = 2π + 4π = 6π
            // ≈ 18.8496 cm2.
            Assert.Equal("18.8496", Celkem(pamet, "cm2"));
            Operace(Radek(pamet, 0), "SEGMENTY");

            // SEGMENTY expands the record into its parts: the parent row plus one row for the base
            // and one for the mantle.
            Assert.Equal(3, Okna.Pole<Panel>(pamet, "panelRadek").Controls.Count);
            string[,] segmenty = { { "Podstava", "2", "3.14159" }, { "Plášť", "1", "12.5664" } };
            for (int i = 0; i < 2; i++)
            {
                // Base: 2 pieces of π ≈ 3.14159 cm2; mantle: 2π·1·2 = 4π ≈ 12.5664 cm2; together
                // they give the same total as the whole body.
                Assert.Equal(segmenty[i, 0], Okna.Pole<Label>(Radek(pamet, i + 1), "lblPrvek").Text);
                Assert.Equal(segmenty[i, 1], Okna.Pole<TextBox>(Radek(pamet, i + 1), "txtPocet").Text);
                Assert.Equal(segmenty[i, 2], Okna.Pole<TextBox>(Radek(pamet, i + 1), "txtVelikostPameti").Text);
            }
            Assert.Equal("18.8496", Celkem(pamet, "cm2"));

            Operace(Radek(pamet, 1), "NEUVAŽOVAT");
            // Excluding the base segment removes 2π, leaving only the mantle.
            Assert.Equal("12.5664", Celkem(pamet, "cm2"));
        }

        [Fact]
        public void BezSegmentuSeRadekNeuvazujeMistoOdecteni()
        {
            frmAplikace app = Aplikace();
            uiTelesa telesa = Telesa(app, "Krychle");
            Krychle(telesa, "2");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbPlocha"), "Přičíst obsah do paměti ploch");
            Operace(Radek(Pamet(false, DruhPameti.ePlochy), 0), "SEGMENTY");

            // smazání posledního segmentu (po odpovědi Ano) a nové naplnění řádků
            ((PametPlochy)frmAplikace.PametPloch[0]).CastiPlochy.Clear();
            frmPametPlochy pamet = Pamet(false, DruhPameti.ePlochy);

            // A record set to SEGMENTY but with no parts left is shown as excluded, so it adds 0
            // instead of being subtracted.
            Assert.Equal("NEUVAŽOVAT", Okna.Pole<ComboBox>(Radek(pamet, 0), "cmbOperace").Text);
            Assert.Equal("0", Celkem(pamet, "cm2"));
        }

        [Fact]
        public void ObnoveniZaznamuVratiSmazaneSegmenty()
        {
            frmAplikace app = Aplikace();
            uiTelesa telesa = Telesa(app, "Krychle");
            Krychle(telesa, "2");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbPlocha"), "Přičíst obsah do paměti ploch");
            PametPlochy krychle = (PametPlochy)frmAplikace.PametPloch[0];

            // šest stejných stěn je jeden segment s počtem 6
            Assert.Single(krychle.CastiPlochy);
            PametPlochy stena = (PametPlochy)krychle.CastiPlochy[0];
            Assert.Equal("Stěna", stena.Popis);
            Assert.Equal(6, stena.PocetOrig);
            // Each face of a 2 cm cube is 4 cm2, and the six equal faces are stored as one part
            // with an original count of 6.
            Assert.Equal(4, stena.VratPrepocitanouPlochu(), 12);

            // tlačítko obnovy řádku v okně paměti (po odpovědi Ano) vrátí smazané segmenty
            krychle.CastiPlochy.Clear();
            // The reset button asks a question, which SeZpravami answers with the default Yes, and
            // then rebuilds the parts with their original count.
            SeZpravami(() => Okna.Volej(Radek(Pamet(false, DruhPameti.ePlochy), 0), "tsbReset_Click", null, EventArgs.Empty));
            Assert.Single(krychle.CastiPlochy);
            Assert.Equal(6, ((PametPlochy)krychle.CastiPlochy[0]).PocetPamet);
        }

        [Fact]
        public void VlozeniZPametiDaCelkemNeboHodnotuRadku()
        {
            frmAplikace app = Aplikace();
            PlusAMinusObjemu(app);

            frmPametPlochy pamet = Pamet(true, DruhPameti.eObjemy);
            Celkem(pamet, "ml");
            // Inserting from a window opened with insertion allowed closes it with OK and exposes
            // the total in the units chosen above: 7 ml.
            Okna.Volej(pamet, "tsbInsert_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, pamet.DialogResult);
            Assert.Equal("ml", pamet.JednotkyVelicinyProVlozeni);
            Assert.Equal(7, pamet.HodnotaVelicinyProVlozeni);

            pamet = Pamet(true, DruhPameti.eObjemy);
            // A row's own insert button returns that row's value for one piece in its units, here
            // the second record at 0.001 l.
            Okna.Volej(Radek(pamet, 1), "tsbInsert_Click", null, EventArgs.Empty);
            Assert.Equal("l", pamet.JednotkyVelicinyProVlozeni);
            Assert.Equal(0.001, pamet.HodnotaVelicinyProVlozeni, 12);

            // zadávací pole s jednotkami objemu nabízí jen vložení z paměti
            TextBox pole = new TextBox();
            ComboBox jednotky = new ComboBox();
            // The context menu finds the quantity through the field's Tag, which holds a units
            // combo whose Tag is the unit kind; volume units enable insertion from the volume
            // memory.
            jednotky.Tag = TypJednotek.eObjem;
            pole.Tag = jednotky;
            pole.ContextMenuStrip = Okna.Pole<ContextMenuStrip>(Okna.Pole<uiTelesa>(app, "uiTelesa"), "hlavniContextoveMenu");
            ToolStripItem vlozitObjem = Okna.Menu(pole, "Vložit z paměti objemů");
            Assert.True(vlozitObjem.Available);
            Assert.False(Okna.Menu(pole, "Přičíst objem do paměti objemů").Available);

            // totéž menu otevřené nad jiným prvkem než textovým polem už vkládání z paměti nenabízí
            Okna.Volej(pole.ContextMenuStrip, "SetSourceControl", jednotky);
            // Opening the menu over the combo makes the combo the source control, and since it is
            // not a text field the insert item is hidden.
            Okna.Volej(pole.ContextMenuStrip, "OnOpening", new CancelEventArgs());
            Assert.False(vlozitObjem.Available);
        }

        [Fact]
        public void UlozeniAImportVratiStejnouPametAPripojuje()
        {
            frmAplikace app = Aplikace();
            PlusAMinusObjemu(app);
            frmPametPlochy pamet = Pamet(false, DruhPameti.eObjemy);
            Okna.Enter(Okna.Pole<TextBox>(Radek(pamet, 0), "txtPocet"), "2");
            Okna.Pole<ComboBox>(Radek(pamet, 1), "cmbJednotky").SelectedItem = "ml";
            // A unique temporary name keeps parallel runs apart; the finally block deletes the
            // file.
            string soubor = Path.Combine(Path.GetTempPath(), "pamet" + Guid.NewGuid().ToString("N") + ".vjo");
            object ukladani = Ukladani();
            try
            {
                // Save and load both return true on success; the list is cleared in between so
                // that the loaded records must come from the file.
                Assert.True((bool)Okna.Volej(ukladani, "UlozPametObjemu", soubor, frmAplikace.PametObjemu));
                frmAplikace.PametObjemu.Clear();
                Assert.True((bool)Okna.Volej(ukladani, "NacistPametObjemu", soubor));

                Assert.Equal(2, frmAplikace.PametObjemu.Count);
                PametTelesa prvni = (PametTelesa)frmAplikace.PametObjemu[0];
                PametTelesa druhy = (PametTelesa)frmAplikace.PametObjemu[1];
                // The loaded values include the count changed in the window (2) alongside the
                // original count (1), the density and its units.
                Assert.Equal(new object[] { "Krychle", 2d, 1d, TypOperace.eScitani, "l", 7850d, "kg/m3" },
                    new object[] { prvni.Popis, prvni.PocetPamet, prvni.PocetOrig, prvni.TypOperaceSObjektem, prvni.JednObjemuPamet, prvni.Hustota, prvni.JednHustotyOrig });
                Assert.Equal(new object[] { TypOperace.eOdcitani, "ml", "l" }, new object[] { druhy.TypOperaceSObjektemOrig, druhy.JednObjemuPamet, druhy.JednObjemuOrig });
                Assert.Equal("Stěna", ((PametPlochy)druhy.CastiPlochy[0]).Popis);
                // With the second record in ml, 1 ml still counts as 0.001 l, so the total is 2 ×
                // 0.008 − 0.001 = 0.015 l.
                Assert.Equal("0.015", Celkem(Pamet(false, DruhPameti.eObjemy), "l"));

                // druhý import záznamy připojí; v souboru objemů není paměť ploch
                Assert.True((bool)Okna.Volej(ukladani, "NacistPametObjemu", soubor));
                // Import appends rather than replaces, so two loads give four records.
                Assert.Equal(4, frmAplikace.PametObjemu.Count);
                // Reading the area memory from a volume file still reports success but adds
                // nothing.
                Assert.True((bool)Okna.Volej(ukladani, "NacistPametPloch", soubor));
                Assert.Empty(frmAplikace.PametPloch);
            }
            finally
            {
                File.Delete(soubor);
            }
        }

        [Fact]
        public void UlozeniPlochySeSegmentyAPrazdnePameti()
        {
            frmAplikace app = Aplikace();
            // The expected message is picked by the enum's integer value, so this array's order
            // must match the order of the DruhPameti values.
            foreach (DruhPameti druh in new[] { DruhPameti.ePlochy, DruhPameti.eObjemy, DruhPameti.eHmotnosti })
                Assert.Equal(new[] { new[] { "Paměť ploch je prázdná.", "Paměť objemu je prázdná.", "Paměť hmotnosti je prázdná." }[(int)druh] },
                    SeZpravami(() => Okna.Volej(Pamet(false, druh), "btnSave_Click", null, EventArgs.Empty)));

            uiTelesa telesa = Telesa(app, "Válec");
            Control valec = Okna.Pole<Control>(telesa, "ucValec");
            Okna.Pole<TextBox>(valec, "txbVyska").Text = "2";
            Okna.Enter(Okna.Pole<TextBox>(valec, "txbPolomer"), "1");
            Okna.Zvol(Okna.Pole<TextBox>(telesa, "txbPlocha"), "Přičíst obsah do paměti ploch");
            frmPametPlochy pamet = Pamet(false, DruhPameti.ePlochy);
            Operace(Radek(pamet, 0), "SEGMENTY");
            // Row 1 is the first segment (the base), so the excluded state is stored on the part
            // and not on the parent.
            Operace(Radek(pamet, 1), "NEUVAŽOVAT");

            string soubor = Path.Combine(Path.GetTempPath(), "pamet" + Guid.NewGuid().ToString("N") + ".vjs");
            object ukladani = Ukladani();
            try
            {
                Assert.True((bool)Okna.Volej(ukladani, "UlozPametPloch", soubor, frmAplikace.PametPloch));
                frmAplikace.PametPloch.Clear();
                Assert.True((bool)Okna.Volej(ukladani, "NacistPametPloch", soubor));

                PametTelesa zaznam = (PametTelesa)frmAplikace.PametPloch[0];
                Assert.Equal(TypOperace.eSegmenty, zaznam.TypOperaceSObjektem);
                Assert.Equal(2, zaznam.CastiPlochy.Count);
                Assert.Equal(TypOperace.eNeuvazovat, ((PametPlochy)zaznam.CastiPlochy[0]).TypOperaceSObjektem);
                // The part keeps its count of 2 and its excluded state after saving and loading,
                // so the total stays at the mantle alone.
                Assert.Equal(2, ((PametPlochy)zaznam.CastiPlochy[0]).PocetPamet);
                Assert.Equal("12.5664", Celkem(Pamet(false, DruhPameti.ePlochy), "cm2"));
            }
            finally
            {
                File.Delete(soubor);
            }
        }

        [Fact]
        public void ImportSNeznamouJednotkouHlasiChybuAVeziPuvodni()
        {
            frmAplikace app = Aplikace();
            PlusAMinusObjemu(app);
            string soubor = Path.Combine(Path.GetTempPath(), "pamet" + Guid.NewGuid().ToString("N") + ".vjo");
            try
            {
                Okna.Volej(Ukladani(), "UlozPametObjemu", soubor, frmAplikace.PametObjemu);
                // The file is written as Unicode text with one encoded entry per line; each line
                // is passed through RozsifrujRetezec to find the entry holding the current volume
                // units.
                string[] radky = File.ReadAllLines(soubor, System.Text.Encoding.Unicode);
                for (int i = 0; i < radky.Length; i++)
                    if (Sifrovani.RozsifrujRetezec(radky[i]) == "JEDNOBJEMU_PAMET\tl")
                        radky[i] = Sifrovani.ZasifrujRetezec("JEDNOBJEMU_PAMET\tbarel");
                // The changed line goes back through ZasifrujRetezec so the loader reads it like
                // any other entry.
                File.WriteAllLines(soubor, radky, System.Text.Encoding.Unicode);
                frmAplikace.PametObjemu.Clear();

                List<string> zpravy = SeZpravami(() => Okna.Volej(Ukladani(), "NacistPametObjemu", soubor));

                // Loading reports two messages, the first naming the unknown volume unit.
                Assert.Equal(2, zpravy.Count);
                Assert.Contains("Neznámá jednotka v parametru s aktuálními jednotkami objemu", zpravy[0]);
                Assert.Equal(2, frmAplikace.PametObjemu.Count);
                // Both records are still loaded, and the current units fall back to litres.
                Assert.Equal("l", ((PametTelesa)frmAplikace.PametObjemu[0]).JednObjemuPamet);
            }
            finally
            {
                File.Delete(soubor);
            }
        }

        [Fact]
        public void KopirovaniAVlozeniPresMenuPole()
        {
            frmAplikace app = Aplikace();
            uiTelesa telesa = Telesa(app, "Krychle");
            Krychle(telesa, "2");
            TextBox objem = Okna.Pole<TextBox>(telesa, "txbObjem");
            TextBox strana = Okna.Pole<TextBox>(Okna.Pole<Control>(telesa, "ucKvadr"), "txbA");

            // Copy puts the field text, 0.008 for the 2 cm cube, on the system clipboard.
            Okna.Zvol(objem, "Kopírovat obsah buňky");
            Assert.Equal("0.008", Clipboard.GetText());
            // Paste is disabled on this result field.
            Assert.False(Okna.Menu(objem, "Vložit do buňky").Enabled);

            // Pasting into an input field of another body's control takes the copied value.
            Okna.Zvol(strana, "Vložit do buňky");
            Assert.Equal("0.008", strana.Text);

            strana.Text = "";
            // Copy is disabled when the field is empty.
            Assert.False(Okna.Menu(strana, "Kopírovat obsah buňky").Enabled);
        }

        [Fact]
        public void OknaSeOtviraTamKdeSeZavrela()
        {
            string puvodni = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string slozka = Path.Combine(Path.GetTempPath(), "nastaveni" + Guid.NewGuid().ToString("N"));
            // Pointing XDG_CONFIG_HOME at a fresh folder keeps this test away from real settings;
            // the settings file then appears under that folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", slozka);
            try
            {
                frmAplikace app = Aplikace();
                app.Location = new Point(123, 77);
                // Calling the closing handlers stores each window's position without closing the
                // forms.
                Okna.Volej(app, "frmAplikace_FormClosing", app, new FormClosingEventArgs(CloseReason.UserClosing, false));
                frmPametPlochy pamet = Pamet(false, DruhPameti.ePlochy);
                pamet.Location = new Point(40, 60);
                Okna.Volej(pamet, "frmPametPlochy_FormClosing", pamet, new FormClosingEventArgs(CloseReason.UserClosing, false));

                // The settings file also records the version that wrote it.
                Assert.Contains("cVerse\t1.19.12.1", File.ReadAllLines(Path.Combine(slozka, "melnoTix", "nastaveni.txt")));
                app = Aplikace();
                Okna.Volej(app, "frmAplikace_Load", app, EventArgs.Empty);
                // The load handlers restore the positions saved by the closing handlers.
                Assert.Equal(new Point(123, 77), app.Location);
                pamet = Pamet(false, DruhPameti.ePlochy);
                Okna.Volej(pamet, "frmPametPlochy_Load", pamet, EventArgs.Empty);
                Assert.Equal(new Point(40, 60), pamet.Location);

                // poloha hlavního okna z jiné verse se nepoužije; chybějící údaj hodnotu nemění
                Nastaveni.UlozUdaj("1.18.1.1", "cVerse");
                // Since the stored version no longer matches, the main window keeps the position
                // it was built with.
                app = Aplikace();
                Point vychozi = app.Location;
                Okna.Volej(app, "frmAplikace_Load", app, EventArgs.Empty);
                Assert.Equal(vychozi, app.Location);
                string hodnota = "beze změny";
                // Reading a missing key leaves the ref value as it was, so callers can preset a
                // default.
                Nastaveni.NactiUdaj(ref hodnota, "neexistujici");
                Assert.Equal("beze změny", hodnota);
            }
            finally
            {
                // The variable is restored even when an assert fails, and the temporary folder is
                // removed.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", puvodni);
                if (Directory.Exists(slozka))
                    Directory.Delete(slozka, true);
            }
        }

        [Fact]
        public void OProgramuUkazujeVersi()
        {
            frmAplikace app = Aplikace();
            uiInformace informace = Okna.Pole<uiInformace>(app, "uiInformace1");
            // The About card shows the program name followed by the version.
            Assert.Equal("KALKUL Jednotky 1.19.12.1", Okna.Pole<Label>(informace, "lblNazevProgramu").Text);

        }

        [Fact]
        public void KontrolyPriStartuZustavaji()
        {
            // Okna.Zpravy is cleared first so that only the messages raised while building the
            // application are compared.
            Okna.Zpravy.Clear();
            frmAplikace app = Aplikace();

            // testy neběží ze souboru melnoTix.exe: karty výpočtů zmizí s chybovou zprávou, rada o stáří verse zůstává
            Assert.Equal(new[] {
                "Program není správně pojmenován. Jméno spouštěcího souboru musí být 'melnoTix.exe'.",
                "Vaše verse programu VIKLAN - Jednotky je již více než rok stará. Zkuste navštívit stránky " +
                "www.program-ke-stazeni.example. Tam by měla být dostupná novější verse volně ke stažení." }, Okna.Zpravy);
            List<string> karty = new List<string>();
            // A wrong executable name leaves only the SI units card and the About card.
            foreach (TabPage karta in Okna.Pole<TabControl>(app, "tbcVypocty").TabPages)
                karty.Add(karta.Text);
            // The window title combines the version with the program name.
            Assert.Equal(new[] { "SI jednotky", "O programu" }, karty);
            Assert.Equal("1.19.12.1 VIKLAN: jednotky", app.Text);
        }
    }
}

/*
 * These xUnit tests drive the Tělesa card through the application's own form. Each test builds the
 * form, takes its `uiTelesa` field and then works the controls, found by field name through
 * `Okna.Pole`. It picks a solid and a method, fills the text boxes and confirms the last one with
 * Enter, then reads the volume, surface and mass boxes. Message boxes raised inside
 * `Okna.BezZprav` are collected in `Okna.Zpravy`, so error texts can be asserted. The last tests
 * cover unit conversion, the density library dialog and restoring a solid from the context-menu
 * memories.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace melnoTix.Tests
{
    // Karta Tělesa složená jako při startu (frmAplikace → uiTelesa → kontrolka tělesa):
    // výpočty všech těles všemi metodami, chybové zprávy, jednotky, knihovna hustot a paměti.
    public class TelesaTests
    {
        #region Pomůcky

        /// <summary>
        /// Builds a fresh application form for each test, so no card state carries over between
        /// tests.
        /// </summary>
        static uiTelesa Telesa(out frmAplikace app)
        {
            app = Okna.Aplikace();
            return Okna.Pole<uiTelesa>(app, "uiTelesa");
        }

        // Zvolí těleso a metodu, vyplní pole (jméno, hodnota, ...) a v posledním stiskne Enter.
        static Control Spocitej(uiTelesa telesa, string teleso, string kontrolka, string metoda, params string[] pole)
        {
            Okna.Pole<ComboBox>(telesa, "cmbTelesa").SelectedItem = teleso;
            Control uc = Okna.Pole<Control>(telesa, kontrolka);
            Okna.Pole<RadioButton>(uc, metoda).Checked = true;
            // Walks name/value pairs except the last one. The loop stops two short of the end, so
            // a call with a single pair only presses Enter.
            for (int i = 0; i < pole.Length - 2; i += 2)
                Okna.Pole<TextBox>(uc, pole[i]).Text = pole[i + 1];
            // The last pair is typed with Enter, which starts the calculation; `pole` must
            // therefore hold an even count of at least two.
            Okna.Enter(Okna.Pole<TextBox>(uc, pole[pole.Length - 2]), pole[pole.Length - 1]);
            return uc;
        }

        // Objem, povrch a hmotnost, jak je karta ukazuje.
        static string Vysledky(uiTelesa telesa)
        {
            // Joins the three result boxes with single spaces, so a cleared card reads as two
            // spaces.
            return Okna.Pole<TextBox>(telesa, "txbObjem").Text + " " + Okna.Pole<TextBox>(telesa, "txbPlocha").Text + " " + Okna.Pole<TextBox>(telesa, "txbHmotnost").Text;
        }


        #endregion

        #region Tělesa všemi metodami

        [Fact]
        public void ValecSpocitaZVyskyAPolomeruIPrumeru()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Control uc = Spocitej(t, "Válec", "ucValec", "rbVR", "txbVyska", "2", "txbPolomer", "1");
            // For r = 1 and h = 2: V = π·1²·2 = 6.28319 and S = 2π·1·(1+2) = 18.8496. The mass
            // 49323 is V × 7850, the density the card starts with in these tests.
            Assert.Equal("6.28319 18.8496 49323", Vysledky(t));
            Assert.Equal("2", Okna.Text(uc, "txbPrumer"));
            // A diameter of 4 gives r = 2, so V = π·4·10 = 125.664 and S = 2π·2·12 = 150.796.
            uc = Spocitej(t, "Válec", "ucValec", "rbVD", "txbVyska", "10", "txbPrumer", "4");
            Assert.Equal("125.664 150.796 986460", Vysledky(t));
            Assert.Equal("2", Okna.Text(uc, "txbPolomer"));
        }

        [Fact]
        public void KrychleSpocitaZeStranyAUhlopricek()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Control uc = Spocitej(t, "Krychle", "ucKrychle", "rbA", "txbA", "2");
            Assert.Equal("8 24 62800", Vysledky(t));
            // For a = 2, the face diagonal is 2√2 = 2.82843 and the body diagonal is 2√3 = 3.4641.
            Assert.Equal("2.82843 3.4641", Okna.Text(uc, "txbU1", "txbU2"));
            // A face diagonal of 2 gives a = √2, so V = 2.82843 and S = 6·2 = 12.
            uc = Spocitej(t, "Krychle", "ucKrychle", "rbU1", "txbU1", "2");
            Assert.Equal("2.82843 12 22203.2", Vysledky(t));
            Assert.Equal("1.41421", Okna.Text(uc, "txbA"));
            uc = Spocitej(t, "Krychle", "ucKrychle", "rbU2", "txbU2", "3");
            Assert.Equal("5.19615 18 40789.8", Vysledky(t));
            Assert.Equal("1.73205", Okna.Text(uc, "txbA"));
        }

        [Fact]
        public void KvadrSpocitaObjemPovrchHmotnost()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Control uc = Spocitej(t, "Kvádr", "ucKvadr", "rbABC", "txbA", "2", "txbB", "3", "txbC", "4");
            Assert.Equal("24 52 188400", Vysledky(t));
            // For sides 2, 3 and 4, Us = √(2²+4²) = 4.47214 and Ut = √29 = 5.38516.
            Assert.Equal("4.47214 5.38516", Okna.Text(uc, "txbUs", "txbUt"));
            // Sides 3 and 4 with Us = 5 give c = √(25−9) = 4. That makes V = 48, S = 2(12+16+12) =
            // 80 and Ut = √41.
            uc = Spocitej(t, "Kvádr", "ucKvadr", "rbABUs", "txbA", "3", "txbB", "4", "txbUs", "5");
            Assert.Equal("48 80 376800", Vysledky(t));
            Assert.Equal("4 6.40312", Okna.Text(uc, "txbC", "txbUt"));
            // √29 is formatted with InvariantCulture so its decimal separator is a dot, like every
            // other input typed in these tests.
            uc = Spocitej(t, "Kvádr", "ucKvadr", "rbABUt", "txbA", "2", "txbB", "3", "txbUt", Math.Sqrt(29).ToString(System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal("24 52 188400", Vysledky(t));
            Assert.Equal("4", Okna.Text(uc, "txbC"));
        }

        [Fact]
        public void KouleSpocitaZPolomeruIPrumeru()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Control uc = Spocitej(t, "Koule", "ucKoule", "rbR", "txbPolomer", "1");
            // For r = 1: V = 4π/3 = 4.18879 and S = 4π = 12.5664.
            Assert.Equal("4.18879 12.5664 32882", Vysledky(t));
            Assert.Equal("2", Okna.Text(uc, "txbPrumer"));
            uc = Spocitej(t, "Koule", "ucKoule", "rbD", "txbPrumer", "3");
            Assert.Equal("14.1372 28.2743 110977", Vysledky(t));
            Assert.Equal("1.5", Okna.Text(uc, "txbPolomer"));
        }

        [Fact]
        public void KolmyHranolSpocitaZeStranyAPolomeruKruznic()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            // A regular hexagon with a = 2 has base area 6√3, so V = 5·10.392 = 51.9615. Its
            // circumradius is 2 and its inradius is √3.
            Control uc = Spocitej(t, "Hranol kolmý", "ucKolmyHranol", "rbAVn", "txbn", "6", "txbV", "5", "txbA", "2");
            Assert.Equal("51.9615 80.7846 407898", Vysledky(t));
            Assert.Equal("2 1.73205", Okna.Text(uc, "txbRo", "txbRv"));
            // A square with circumradius 1 has side √2 and base area 2. That gives V = 2·2 = 4 and
            // S = 4 + 4·√2·2 = 15.3137.
            uc = Spocitej(t, "Hranol kolmý", "ucKolmyHranol", "rbRoVn", "txbn", "4", "txbV", "2", "txbRo", "1");
            Assert.Equal("4 15.3137 31400", Vysledky(t));
            Assert.Equal("1.41421", Okna.Text(uc, "txbA"));
            uc = Spocitej(t, "Hranol kolmý", "ucKolmyHranol", "rbRvVn", "txbn", "4", "txbV", "2", "txbRv", "1");
            Assert.Equal("8 24 62800", Vysledky(t));
            Assert.Equal("2", Okna.Text(uc, "txbA"));
        }

        [Fact]
        public void TrojbokyHranolSpocitaZeStranAVysky()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Spocitej(t, "Hranol 3-boký", "ucTrojbokyHranol", "rbSSSV", "txbA", "3", "txbB", "4", "txbC", "5", "txbV", "10");
            // The 3-4-5 base has area 6, so V = 60 and S = 2·6 + 12·10 = 132.
            Assert.Equal("60 132 471000", Vysledky(t));
        }

        [Fact]
        public void RotacniKuzelSpocitaZVyskyIStrany()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            // With R1 = 0 the frustum is a full cone: s = √(4²+3²) = 5 and V = π·9·4/3 = 37.6991.
            Control uc = Spocitej(t, "Kužel rotační", "ucRotacniKuzel", "rbVRR", "txbV", "4", "txbR1", "0", "txbR2", "3");
            Assert.Equal("37.6991 75.3982 295938", Vysledky(t));
            Assert.Equal("5", Okna.Text(uc, "txbS"));
            // With s = 5 and radii 1 and 4, v = √(25−9) = 4. That gives V = π·4·(16+4+1)/3 =
            // 87.9646 and S = π(16+1) + π·5·5 = 131.947.
            uc = Spocitej(t, "Kužel rotační", "ucRotacniKuzel", "rbSRR", "txbS", "5", "txbR1", "1", "txbR2", "4");
            Assert.Equal("87.9646 131.947 690522", Vysledky(t));
            Assert.Equal("4", Okna.Text(uc, "txbV"));
        }

        [Fact]
        public void JehlanSpocitaZVyskyRezuIHranyRezu()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            // With base edge 4, frustum height 3 and cut-off top height 3, the top edge is 4·3/6 =
            // 2. Then V = 3·(16+4+8)/3 = 28.
            Control uc = Spocitej(t, "Jehlan pravidelný", "ucJehlan", "rbSVVn", "txbn", "4", "txbA", "4", "txbV", "3", "txbV2", "3");
            Assert.Equal("28 57.9473 219800", Vysledky(t));
            Assert.Equal("2", Okna.Text(uc, "txbA2"));
            // Halving the edge from 6 to 3 means the cut-off top is as tall as the frustum, so V2
            // = 2.
            uc = Spocitej(t, "Jehlan pravidelný", "ucJehlan", "rbSVSn", "txbn", "6", "txbA", "6", "txbV", "2", "txbA2", "3");
            Assert.Equal("109.119 205.439 856586", Vysledky(t));
            Assert.Equal("2", Okna.Text(uc, "txbV2"));
        }

        [Fact]
        public void CtyrbokyJehlanSpocitaZHranyRezuAiB()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            // A top edge of 2 on a base edge of 4 halves the base, so b2 = 3. Then V = (24 + 6 +
            // √(24·6))·3/3 = 42.
            Control uc = Spocitej(t, "Jehlan 4-boký", "ucCtyrbokyJehlan", "rbSSVSa", "txbA", "4", "txbB", "6", "txbV", "3", "txbA2", "2");
            Assert.Equal("42 78.5851 329700", Vysledky(t));
            Assert.Equal("3", Okna.Text(uc, "txbB2"));
            uc = Spocitej(t, "Jehlan 4-boký", "ucCtyrbokyJehlan", "rbSSVSb", "txbA", "4", "txbB", "6", "txbV", "3", "txbB2", "3");
            Assert.Equal("42 78.5851 329700", Vysledky(t));
            Assert.Equal("2", Okna.Text(uc, "txbA2"));
        }

        [Fact]
        public void KulovaUsecSpocitaZPolomeruIPrumeru()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            // For r = 5 and h = 2: V = π·4·13/3 = 54.4543 and S = 2π·5·2 + π(20−4) = 36π.
            Spocitej(t, "Kulová úseč", "ucKulovaUsec", "rbRV", "txbPolomer", "5", "txbVyska", "2");
            Assert.Equal("54.4543 113.097 427466", Vysledky(t));
            // A diameter of 4 with h = 2 gives a hemisphere, so the height equal to the radius is
            // accepted.
            Spocitej(t, "Kulová úseč", "ucKulovaUsec", "rbDV", "txbPrumer", "4", "txbVyska", "2");
            Assert.Equal("16.7552 37.6991 131528", Vysledky(t));
        }

        [Fact]
        public void KulovaVrstvaSpocitaZPolomeruIPrumeru()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Spocitej(t, "Kulová vrstva", "ucKulovaVrstva", "rbRVV2", "txbPolomer", "5", "txbVyska", "2", "txbVyska2", "3");
            Assert.Equal("148.702 207.345 1167311", Vysledky(t));
            Spocitej(t, "Kulová vrstva", "ucKulovaVrstva", "rbDVV2", "txbPrumer", "10", "txbVyska", "4", "txbVyska2", "1");
            Assert.Equal("247.139 232.478 1940038", Vysledky(t));
        }

        [Fact]
        public void KulovaVysecSpocitaZPolomeruIPrumeru()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Spocitej(t, "Kulová výseč", "ucKulovaVysec", "rbRV", "txbPolomer", "5", "txbVyska", "2");
            // For r = 5 and h = 2: V = 2π·25·2/3 = 104.72, base radius √(2·8) = 4 and S =
            // π·5·(2·2+4) = 125.664.
            Assert.Equal("104.72 125.664 822050", Vysledky(t));
            // Výška rovna poloměru: výseč je polokoule (dříve prázdné chybové okno).
            Okna.Zpravy.Clear();
            // With h = r = 2: V = 2π·4·2/3 = 16.7552 and S = π·2·(4+2) = 37.6991, the same as the
            // hemispherical cap above.
            Okna.BezZprav(() => Spocitej(t, "Kulová výseč", "ucKulovaVysec", "rbRV", "txbPolomer", "2", "txbVyska", "2"));
            Assert.Empty(Okna.Zpravy);
            Assert.Equal("16.7552 37.6991 131528", Vysledky(t));
            // A diameter of 8 gives r = 4: V = 2π·16·2/3 = 67.0206 and S = π·4·(4 + √12) =
            // 93.7967.
            Spocitej(t, "Kulová výseč", "ucKulovaVysec", "rbDV", "txbPrumer", "8", "txbVyska", "2");
            Assert.Equal("67.0206 93.7967 526112", Vysledky(t));
        }

        #endregion

        #region Chyby, jednotky, knihovna hustot, paměti

        [Fact]
        public void ChybnaZadaniHlasiChybuAMazouVysledky()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Okna.Zpravy.Clear();
            // A diameter of 2 gives r = 1, which is less than the height 2, so the check rejects
            // it.
            Okna.BezZprav(() => Spocitej(t, "Kulová úseč", "ucKulovaUsec", "rbDV", "txbPrumer", "2", "txbVyska", "2"));
            Assert.Equal(new[] { "Výška kulové úseče nesmí být větší než poloměr koule." }, Okna.Zpravy);
            // A rejected input clears all three result boxes rather than leaving the previous
            // solid's values.
            Assert.Equal("  ", Vysledky(t));

            // Neškodný omyl: horní poloměr kužele větší než dolní.
            Okna.Zpravy.Clear();
            Okna.BezZprav(() => Spocitej(t, "Kužel rotační", "ucRotacniKuzel", "rbSRR", "txbS", "5", "txbR1", "4", "txbR2", "1"));
            Assert.Equal(new[] { "Poloměr spodní podstavy kuželu musí být větší než poloměr horní podstavy" }, Okna.Zpravy);
            Assert.Equal("  ", Vysledky(t));

            // Hustota 0 výsledky smaže.
            Spocitej(t, "Kvádr", "ucKvadr", "rbABC", "txbA", "2", "txbB", "3", "txbC", "4");
            Assert.Equal("24 52 188400", Vysledky(t));
            Okna.Zpravy.Clear();
            // The lambda returns 0 only to give `BezZprav` a value.
            Okna.BezZprav(() => { Okna.Enter(Okna.Pole<TextBox>(t, "txbHustota"), "0"); return 0; });
            Assert.Equal(new[] { "Zadaná hodnota není kladným číslem." }, Okna.Zpravy);
            Assert.Equal("  ", Vysledky(t));
        }

        [Fact]
        public void JednotkyPrevadejiVysledkyKvadru()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Okna.Pole<ComboBox>(t, "cmbJednotkyDelky").SelectedItem = "mm";
            Okna.Pole<ComboBox>(t, "cmbJednotkyHustota").SelectedItem = "g/cm3";
            Okna.Pole<TextBox>(t, "txbHustota").Text = "7.85";
            Spocitej(t, "Kvádr", "ucKvadr", "rbABC", "txbA", "100", "txbB", "200", "txbC", "300");
            // A 100×200×300 mm block gives 0.006, 0.22 and 47.1, which match cubic metres, square
            // metres and kilograms. 7.85 g/cm³ equals 7850 per cubic metre, and 7850 × 0.006 =
            // 47.1.
            Assert.Equal("0.006 0.22 47.1", Vysledky(t));

            Okna.Pole<ComboBox>(t, "cmbJednotkyObjem").SelectedItem = "l";
            Okna.Pole<ComboBox>(t, "cmbJednotkyPlocha").SelectedItem = "cm2";
            Okna.Pole<ComboBox>(t, "cmbJednotkyHmotnost").SelectedItem = "g";
            // Changing only the output units redisplays the stored results without pressing Enter
            // again: 0.006 m³ = 6 l, 0.22 m² = 2200 cm² and 47.1 kg = 47100 g.
            Assert.Equal("6 2200 47100", Vysledky(t));
        }

        [Fact]
        public void KnihovnaHustotVraciHustotuSKoeficientemAPamatujeVolbu()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            // Dialog se sestaví jako v uiTelesa.pictureBox1_Click, s dosavadní volbou karty.
            frmKnihovnaHustoty kh = new frmKnihovnaHustoty(app.m_CestaExeSouboru, Okna.Pole<string>(t, "m_hustotaSkupina"), Okna.Pole<string>(t, "m_hustotaMaterial"), Okna.Pole<double>(t, "m_hustotaKoeficient"));
            Okna.Pole<ComboBox>(kh, "cmbSkupina").SelectedItem = "Neželezné kovy";
            Okna.Pole<ListBox>(kh, "lbMaterialy").SelectedItem = "Měď";
            Okna.Enter(Okna.Pole<TextBox>(kh, "txbKoeficient"), "0.5");
            Okna.Volej(kh, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, kh.DialogResult);
            // The returned density is the library value times the coefficient 0.5. It is compared
            // to six decimal places.
            Assert.Equal(4480, kh.Hustota, 6);

            // Příště se nabídne poslední volba.
            kh = new frmKnihovnaHustoty(app.m_CestaExeSouboru, kh.Skupina, kh.Material, kh.Koeficient);
            Assert.Equal("Neželezné kovy Měď 0.5", Okna.Pole<ComboBox>(kh, "cmbSkupina").SelectedItem + " " + Okna.Pole<ListBox>(kh, "lbMaterialy").SelectedItem + " " + Okna.Pole<TextBox>(kh, "txbKoeficient").Text);
        }

        [Fact]
        public void TelesoSeObnoviZPametiObjemuIPloch()
        {
            frmAplikace app;
            uiTelesa t = Telesa(out app);
            Spocitej(t, "Kužel rotační", "ucRotacniKuzel", "rbSRR", "txbS", "5", "txbR1", "1", "txbR2", "4");
            ContextMenuStrip menu = Okna.Pole<ContextMenuStrip>(t, "hlavniContextoveMenu");
            // Both memories are read from the menu right after the cone is computed, so they hold
            // the cone's definition.
            PametTelesa objem = Okna.Pole<PametTelesa>(menu, "m_noveTeleso");
            PametPlochy plocha = Okna.Pole<PametPlochy>(menu, "m_novaPlocha");

            // Computing a cylinder changes the card, so a matching result afterwards can only come
            // from the restore.
            Spocitej(t, "Válec", "ucValec", "rbVR", "txbVyska", "2", "txbPolomer", "1");
            app.TelesoObnovitPrvekZDefinice(objem);
            Assert.Equal("Kužel rotační", Okna.Pole<ComboBox>(t, "cmbTelesa").SelectedItem);
            Assert.Equal("87.9646 131.947 690522", Vysledky(t));
            // Restoring recomputes the derived height 4 as well as the three results.
            Assert.Equal("4", Okna.Text(Okna.Pole<Control>(t, "ucRotacniKuzel"), "txbV"));

            Spocitej(t, "Válec", "ucValec", "rbVR", "txbVyska", "2", "txbPolomer", "1");
            // The surface memory restores the same cone, so the results match the volume memory's.
            app.PlochaObnovitPrvekZDefinice(plocha);
            Assert.Equal("87.9646 131.947 690522", Vysledky(t));
        }

        #endregion
    }
}

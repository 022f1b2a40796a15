/*
 * Drives the units, SI-units and physics tabs of the assembled main window. Each test selects
 * combo items, types values, confirms them with Okna.Enter, and compares the displayed text with
 * hand-computed conversions. Jednotky and Prevod prepare the units tab, NormalniStav builds the
 * normal-state flow window on its own, and Radek fills one row of the physics tab. Expected
 * strings follow the program's number formatting, for example 1666.67 rather than the full
 * quotient.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace melnoTix.Tests
{
    // Karty Jednotky, SI jednotky a Fyzika složené jako při startu (frmAplikace).
    public class JednotkyTests
    {
        /// <summary>
        /// Finds the units control inside the main window by field name, then selects the quantity
        /// first and both units after it.
        /// </summary>
        static ucJednotky Jednotky(string velicina, string zadani, string vysledek)
        {
            ucJednotky uc = Okna.Pole<ucJednotky>(Okna.Aplikace(), "ucJednotky");
            Okna.Pole<ComboBox>(uc, "cmbVelicina").SelectedItem = velicina;
            Okna.Pole<ComboBox>(uc, "cmbJednZadani").SelectedItem = zadani;
            Okna.Pole<ComboBox>(uc, "cmbJednVysledek").SelectedItem = vysledek;
            return uc;
        }

        /// <summary>
        /// Units are chosen before the value is entered, so the Enter on txbZadani computes with
        /// the new pair. The result is read back as text.
        /// </summary>
        static string Prevod(ucJednotky uc, string zadani, string vysledek, string hodnota)
        {
            Okna.Pole<ComboBox>(uc, "cmbJednZadani").SelectedItem = zadani;
            Okna.Pole<ComboBox>(uc, "cmbJednVysledek").SelectedItem = vysledek;
            Okna.Enter(Okna.Pole<TextBox>(uc, "txbZadani"), hodnota);
            return Okna.Pole<TextBox>(uc, "txbVysledek").Text;
        }

        [Fact]
        public void JednotkyPrevadejiTeplotuPrutokDelkuObjem()
        {
            ucJednotky uc = Jednotky("Teplota", "°C", "°F");
            // 100 °C is 100 × 9/5 + 32 = 212 °F.
            Assert.Equal("212", Prevod(uc, "°C", "°F", "100"));

            Okna.Pole<ComboBox>(uc, "cmbVelicina").SelectedItem = "Průtok";
            // 100 m3/h is 100 000 l per 60 min, about 1666.67 l/min.
            Assert.Equal("1666.67", Prevod(uc, "m3/h", "l/min", "100"));

            Okna.Pole<ComboBox>(uc, "cmbVelicina").SelectedItem = "Délka";
            Assert.Equal("1609.34", Prevod(uc, "mi", "m", "1"));

            Okna.Pole<ComboBox>(uc, "cmbVelicina").SelectedItem = "Objem";
            Assert.Equal("1000", Prevod(uc, "m3", "l", "1"));
        }

        [Fact]
        public void StopaPalecTamIZpet()
        {
            // Foot-inch input: 1 ft 2 3/8 in is 14.375 in, and × 25.4 gives 365.125 mm. No Enter
            // is sent, so the result follows from the field and combo changes alone.
            ucJednotky uc = Jednotky("Délka", "', \"", "mm");
            Control sp = Okna.Pole<Control>(uc, "uiStopaPalecZadani");
            Okna.Pole<TextBox>(sp, "txtStopa").Text = "1";
            Okna.Pole<TextBox>(sp, "txtPalec").Text = "2";
            Okna.Pole<TextBox>(sp, "txtDiluPalce").Text = "3";
            Okna.Pole<ComboBox>(sp, "cmbDil").SelectedItem = "/8";
            Assert.Equal("365.125", Okna.Pole<TextBox>(uc, "txbVysledek").Text);

            Prevod(uc, "m", "', \"", "1");
            // 1 m is about 39.370 in, i.e. 3 ft 3.370 in, which the expected text shows as 3 3/8
            // in.
            Assert.Equal("3'-3 3/8\"", Okna.Pole<TextBox>(Okna.Pole<Control>(uc, "uiStopaPalecVysledek"), "txtVysledek").Text);
        }

        [Fact]
        public void StupenMinutaSekundaTamIZpet()
        {
            ucJednotky uc = Jednotky("Úhel", "°, ', ''", "rad");
            Control sms = Okna.Pole<Control>(uc, "uiStupenMinutaSekundaZadani");
            Okna.Pole<TextBox>(sms, "txtStupen").Text = "30";
            Okna.Pole<TextBox>(sms, "txtMinuta").Text = "30";
            // Degrees and minutes are set as plain text, and only the seconds field gets Enter.
            // 30° 30' is 30.5 × π/180 ≈ 0.532325 rad.
            Okna.Enter(Okna.Pole<TextBox>(sms, "txtSekunda"), "0");
            Assert.Equal("0.532325", Okna.Pole<TextBox>(uc, "txbVysledek").Text);

            // 1 rad ≈ 57.2958° = 57° 17.748' = 57° 17' 44.9", shown as 57 17 45.
            Prevod(uc, "rad", "°, ', ''", "1");
            Control vysledek = Okna.Pole<Control>(uc, "uiStupenMinutaSekundaVysledek");
            Assert.Equal("57 17 45", Okna.Pole<TextBox>(vysledek, "txtStupenRO").Text + " "
                + Okna.Pole<TextBox>(vysledek, "txtMinutaRO").Text + " " + Okna.Pole<TextBox>(vysledek, "txtSekundaRO").Text);
        }

        // Okno průtoku za normálního stavu se sestaví tak, jak je ucJednotky předává do ShowDialog;
        // ukáže se nemodálně (skupiny stavu počítají, jen když jsou viditelné).
        static frmPrutokNormalniStav NormalniStav(double hodnota, string zadani, string vysledek)
        {
            frmPrutokNormalniStav okno = new frmPrutokNormalniStav(hodnota, zadani, vysledek);
            okno.Show();
            return okno;
        }

        [Fact]
        public void PrutokNormalniStavTamIZpet()
        {
            // The returned window is discarded; the call is made only for its effects before the
            // standalone window is built.
            Okna.Aplikace();
            using (frmPrutokNormalniStav n = NormalniStav(100, "Nm3/h", "m3/h"))
            {
                Okna.Enter(Okna.Pole<TextBox>(n, "txbNSTeplotaVysledek"), "20");
                // At 20 °C, 100 Nm3/h becomes 100 × 293.15/273.15 ≈ 107.322 m3/h.
                Assert.Equal("107.322", Okna.Pole<TextBox>(n, "txbVysledek").Text);
                Okna.Pole<RadioButton>(n, "rbNSNadmVyskaVysledek").Checked = true;
                // Entering an altitude for the result state fills its pressure field, which is
                // checked against 89.4126.
                Okna.Enter(Okna.Pole<TextBox>(n, "txbNSNadmVyskaVysledek"), "1000");
                Assert.Equal("89.4126", Okna.Pole<TextBox>(n, "txbNSTlakVysledek").Text);
            }

            double normalni;
            using (frmPrutokNormalniStav a = NormalniStav(100, "m3/h", "Nm3/h"))
            {
                Okna.Enter(Okna.Pole<TextBox>(a, "txbNSTeplotaZadani"), "20");
                // The converted value is taken from the displayed text, i.e. after the window's
                // formatting. 100 × 273.15/293.15 ≈ 93.1776.
                normalni = Global.ToDouble(Okna.Pole<TextBox>(a, "txbVysledek").Text);
                Assert.Equal(93.178, normalni, 3);
            }
            using (frmPrutokNormalniStav zpet = NormalniStav(normalni, "Nm3/h", "m3/h"))
            {
                Okna.Enter(Okna.Pole<TextBox>(zpet, "txbNSTeplotaVysledek"), "20");
                // Converting back at the same temperature must give 100 again despite that
                // formatting.
                Assert.Equal("100", Okna.Pole<TextBox>(zpet, "txbVysledek").Text);
            }
        }

        [Fact]
        public void SIjednotkyPrehledAVzorec()
        {
            uiSIjednotky si = Okna.Pole<uiSIjednotky>(Okna.Aplikace(), "uiSIjednotky1");
            Okna.Pole<ComboBox>(si, "cmbVelicina").SelectedItem = "Výkon";
            // Symbol, unit, SI expression and unit name for power, joined by single spaces.
            Assert.Equal("P W kg * m^2 / s^3 watt", Okna.Pole<Label>(si, "lblZnacka").Text + " " + Okna.Pole<Label>(si, "lblJednotky").Text + " "
                + Okna.Pole<Label>(si, "lblSIjednotky").Text + " " + Okna.Pole<Label>(si, "lblPopisJednotky").Text);
            // With rbSI checked, the quantity list holds only the seven base quantities, in the
            // order shown.
            Okna.Pole<RadioButton>(si, "rbSI").Checked = true;
            ComboBox velicina = Okna.Pole<ComboBox>(si, "cmbVelicina");
            Assert.Equal("Čas Délka Elektrický proud Hmotnost Látkové množství Svítivost Teplota",
                string.Join(" ", new ArrayList(velicina.Items).ToArray()));

            // F·v is kg·m/s² × m/s = kg·m²/s³, which is recognised as power P in watts.
            Okna.Enter(Okna.Pole<TextBox>(si, "txtVzorec"), "F*v");
            Assert.Equal("m^2 * kg / s^3", Okna.Pole<TextBox>(si, "txtVysledek").Text);
            Assert.Equal("P: Výkon [W]", Okna.Pole<TextBox>(si, "txtVyslVelicina").Text);
            // (F/v)² is ((kg·m/s²)/(m/s))² = (kg/s)² = kg²/s².
            Okna.Enter(Okna.Pole<TextBox>(si, "txtVzorec"), "(F/v)^2");
            Assert.Equal("kg^2 / s^2", Okna.Pole<TextBox>(si, "txtVysledek").Text);

            // chybu ukazuje uiSIjednotky v modálním dlgMessage: řešitel se volá s mapou značek karty
            Hashtable znacky = Okna.Pole<Hashtable>(si, "m_mapaZnacek");
            string vysledek, chyba, vzorec, nazev, tip;
            // Energy and power have different SI units, so adding them fails with a message naming
            // 'E'.
            Assert.False(new ResitelSIvzorcu().VyresVzorec("E+P", znacky, out vysledek, out chyba, out vzorec, out nazev, out tip));
            Assert.StartsWith("Nelze sčítat veličiny s rozdílnými jednotkami: 'E'", chyba);
            // A numeric factor is rejected; the message calls '2' an unknown character.
            Assert.False(new ResitelSIvzorcu().VyresVzorec("2*m", znacky, out vysledek, out chyba, out vzorec, out nazev, out tip));
            Assert.Contains("neznámý znak '2'", chyba);
        }

        /// <summary>
        /// Picks the unit of one physics row. A null value skips the entry, which the tests use for
        /// the row being computed.
        /// </summary>
        static void Radek(uiFyzika f, int radek, string jednotka, string hodnota)
        {
            Okna.Pole<ComboBox>(f, "cmbJedn" + radek).SelectedItem = jednotka;
            if (hodnota != null)
                Okna.Enter(Okna.Pole<TextBox>(f, "txbHodnota" + radek), hodnota);
        }

        [Fact]
        public void FyzikaVykonZMomentuAZpetAOhmuvZakon()
        {
            uiFyzika f = Okna.Pole<uiFyzika>(Okna.Aplikace(), "uiFyzika");
            Okna.Pole<ComboBox>(f, "cmbVelicina").SelectedItem = "Výkon mechanický (rotace)";
            // Row 3, power in kW, is made the computed row before its inputs are entered.
            Okna.Pole<RadioButton>(f, "rbRadek3").Checked = true;
            Radek(f, 3, "kW", null);
            Radek(f, 1, "Nm", "10");
            Radek(f, 2, "1/min", "1500");
            // ω = 1500 × 2π/60 ≈ 157.08 rad/s, and 10 N·m × 157.08 ≈ 1570.8 W ≈ 1.570796 kW.
            Assert.Equal(1.570796, Global.ToDouble(Okna.Pole<TextBox>(f, "txbHodnota3").Text), 6);
            // Making row 1 the computed row again yields 10, consistent with the power just
            // computed.
            Okna.Pole<RadioButton>(f, "rbRadek1").Checked = true;
            Assert.Equal("10", Okna.Pole<TextBox>(f, "txbHodnota1").Text);

            Okna.Pole<ComboBox>(f, "cmbVelicina").SelectedItem = "Ohmův zákon";
            Okna.Pole<RadioButton>(f, "rbRadek2").Checked = true;
            Radek(f, 2, "mA", null);
            Radek(f, 1, "kΩ", "2.3");
            Radek(f, 3, "V", "230");
            // 230 V / 2.3 kΩ = 0.1 A = 100 mA.
            Assert.Equal("100", Okna.Pole<TextBox>(f, "txbHodnota2").Text);
        }

        [Fact]
        public void PismenaNeboPrazdnePoleVratiPredchoziHodnotu()
        {
            frmAplikace app = Okna.Aplikace();
            ucJednotky uc = Okna.Pole<ucJednotky>(app, "ucJednotky");
            Okna.Pole<ComboBox>(uc, "cmbVelicina").SelectedItem = "Tlak";
            // 1 bar ≈ 14.5038 psi, so 2 bar ≈ 29.0075 psi.
            Assert.Equal("29.0075", Prevod(uc, "bar", "psi", "2"));
            // Letters, and then an empty entry, each restore the previous input 2 and leave the
            // result unchanged.
            Okna.Enter(Okna.Pole<TextBox>(uc, "txbZadani"), "abc");
            Assert.Equal("2", Okna.Pole<TextBox>(uc, "txbZadani").Text);
            Okna.Enter(Okna.Pole<TextBox>(uc, "txbZadani"), "");
            Assert.Equal("2", Okna.Pole<TextBox>(uc, "txbZadani").Text);
            Assert.Equal("29.0075", Okna.Pole<TextBox>(uc, "txbVysledek").Text);

            uiFyzika f = Okna.Pole<uiFyzika>(app, "uiFyzika");
            TextBox m = Okna.Pole<TextBox>(f, "txbHodnota1");
            // The same rule holds on the physics tab: 5 is kept when "abc" is entered.
            Okna.Enter(m, "5");
            Okna.Enter(m, "abc");
            Assert.Equal("5", m.Text);
        }
    }
}

/*
 * Builds the program as it starts and runs one calculation on each tab, sets inputs through the
 * combo boxes and Okna.Enter, and checks the displayed text of each result. Parallel runs are
 * turned off for the whole test assembly, because the program keeps its memories and the pinned
 * flag in static fields that all tests share.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace melnoTix.Tests
{
    // Program složený jako při startu (frmAplikace): každá karta spočítá jeden výsledek.
    public class StartTests
    {
        [Fact]
        public void KazdaKartaSpocitaVysledek()
        {
            frmAplikace app = Okna.Aplikace();

            ucJednotky jednotky = Okna.Pole<ucJednotky>(app, "ucJednotky");
            Okna.Pole<ComboBox>(jednotky, "cmbVelicina").SelectedItem = "Tlak";
            Okna.Pole<ComboBox>(jednotky, "cmbJednZadani").SelectedItem = "bar";
            Okna.Pole<ComboBox>(jednotky, "cmbJednVysledek").SelectedItem = "psi";
            Okna.Enter(Okna.Pole<TextBox>(jednotky, "txbZadani"), "1");
            // One bar is about 14.5038 psi.
            Assert.Equal("14.5038", Okna.Pole<TextBox>(jednotky, "txbVysledek").Text);

            uiSIjednotky si = Okna.Pole<uiSIjednotky>(app, "uiSIjednotky1");
            Okna.Enter(Okna.Pole<TextBox>(si, "txtVzorec"), "U/R");
            // A formula of voltage divided by resistance is recognised as electric current.
            Assert.Equal("I: Elektrický proud [A]", Okna.Pole<TextBox>(si, "txtVyslVelicina").Text);

            uiFyzika fyzika = Okna.Pole<uiFyzika>(app, "uiFyzika");
            Okna.Pole<ComboBox>(fyzika, "cmbVelicina").SelectedItem = "Energie kinetická";
            Okna.Pole<RadioButton>(fyzika, "rbRadek3").Checked = true;
            Okna.Pole<ComboBox>(fyzika, "cmbJedn1").SelectedItem = "kg";
            Okna.Pole<ComboBox>(fyzika, "cmbJedn2").SelectedItem = "km/h";
            Okna.Pole<ComboBox>(fyzika, "cmbJedn3").SelectedItem = "kJ";
            Okna.Enter(Okna.Pole<TextBox>(fyzika, "txbHodnota1"), "1000");
            Okna.Enter(Okna.Pole<TextBox>(fyzika, "txbHodnota2"), "36");
            // Kinetic energy ½mv²: 36 km/h = 10 m/s, so ½ × 1000 × 10² = 50000 J = 50 kJ.
            Assert.Equal("50", Okna.Pole<TextBox>(fyzika, "txbHodnota3").Text);

            ucObrazce obrazce = Okna.Pole<ucObrazce>(app, "ucObrazce");
            Okna.Pole<ComboBox>(obrazce, "cmbObrazce").SelectedItem = "Čtverec";
            Okna.Enter(Okna.Pole<TextBox>(Okna.Pole<Control>(obrazce, "ucCtverec"), "txbStranaA"), "2");
            // A square with side 2 has an area of 4.
            Assert.Equal("4", Okna.Pole<TextBox>(obrazce, "txbPlocha").Text);

            uiTelesa telesa = Okna.Pole<uiTelesa>(app, "uiTelesa");
            Control valec = Okna.Pole<Control>(telesa, "ucValec");
            Okna.Pole<TextBox>(valec, "txbVyska").Text = "2";
            Okna.Enter(Okna.Pole<TextBox>(valec, "txbPolomer"), "1");
            // The cylinder's volume πr²h = π × 1² × 2 = 2π ≈ 6.28319.
            Assert.Equal("6.28319", Okna.Pole<TextBox>(telesa, "txbObjem").Text);
        }
    }
}

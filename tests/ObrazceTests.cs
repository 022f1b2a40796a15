/*
 * Checks the shape tab end to end. Each test picks a shape, enters values through its text fields,
 * and compares area, perimeter and derived fields with hand-computed numbers, including messages
 * collected in Okna.Zpravy. Detail dialogs are opened through the shape's button handler. Their
 * previews are painted into bitmaps and counted by colour, and their DXF data is written with the
 * program's own template and parsed back. Private handlers and fields are reached by name, so the
 * tests depend on names such as btnDlgVlastnosti_Click and m_radky.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace melnoTix.Tests
{
    // Záložka Obrazce složená jako v programu (frmAplikace → ucObrazce → ovládací prvek obrazce):
    // hodnoty se píší do polí a potvrzují Enterem, výsledky se čtou z polí záložky a dialogů.
    public class ObrazceTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test takes the window from Okna.Aplikace
        /// and finds the shape tab in it.
        /// </summary>
        readonly frmAplikace app = Okna.Aplikace();
        readonly ucObrazce obrazce;

        public ObrazceTests()
        {
            obrazce = Okna.Pole<ucObrazce>(app, "ucObrazce");
            // Messages are cleared per test so that assertions on Okna.Zpravy see only this test's
            // messages.
            Okna.Zpravy.Clear();
        }

        Control Vyber(string obrazec, string prvek)
        {
            // Selecting the shape comes first; the named control is fetched afterwards.
            Okna.Pole<ComboBox>(obrazce, "cmbObrazce").SelectedItem = obrazec;
            return Okna.Pole<Control>(obrazce, prvek);
        }

        static void Zadej(Control prvek, string pole, string hodnota)
        {
            // The entry runs inside Okna.BezZprav. Messages it raises are checked afterwards
            // through Okna.Zpravy.
            Okna.BezZprav(() => { Okna.Enter(Okna.Pole<TextBox>(prvek, pole), hodnota); return 0; });
        }

        static void Zvol(Control prvek, string tlacitko)
        {
            Okna.Pole<RadioButton>(prvek, tlacitko).Checked = true;
        }

        static double Cislo(Control prvek, string pole)
        {
            return Global.ToDouble(Okna.Pole<TextBox>(prvek, pole).Text);
        }

        /// <summary>
        /// Results are read as text, so expected values are formatted strings such as "78.5398".
        /// </summary>
        string Plocha { get { return Okna.Text(obrazce, "txbPlocha"); } }
        string Obvod { get { return Okna.Text(obrazce, "txbObvod"); } }

        // soukromé metody společného základu dialogů (dlgObrazecDetailInfo) reflexe z potomka nenajde
        static object VolejVcetneZakladu(object objekt, string metoda, object[] argumenty)
        {
            // GetMethod on the concrete type does not return private methods declared by a base
            // class. Each level of the hierarchy is therefore searched with DeclaredOnly,
            // most-derived first. If no level declares the name, ArgumentException carries that
            // name.
            for (Type t = objekt.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(objekt, argumenty);
            }
            throw new ArgumentException(metoda);
        }

        // náhled dialogu nakreslený jeho obsluhou Paint do bitmapy; vrací počet pixelů dané barvy
        static int NakreslitAPocitat(object dlg, string obsluha, string panel, Color barva)
        {
            Control p = Okna.Pole<Control>(dlg, panel);
            // The bitmap takes the panel's current size. The handler receives the panel as sender
            // and a clip rectangle covering the whole bitmap.
            using (Bitmap b = new Bitmap(p.Width, p.Height))
            {
                // The Graphics is released before any pixel is read.
                using (Graphics g = Graphics.FromImage(b))
                    VolejVcetneZakladu(dlg, obsluha, new object[] { p, new PaintEventArgs(g, new Rectangle(0, 0, p.Width, p.Height)) });
                // A new Bitmap starts fully transparent (ARGB 0), which never equals an opaque
                // colour such as black. Only pixels drawn in exactly the requested colour are
                // counted, so blended edge pixels are not.
                int pocet = 0;
                for (int x = 0; x < b.Width; x++)
                    for (int y = 0; y < b.Height; y++)
                        if (b.GetPixel(x, y).ToArgb() == barva.ToArgb())
                            pocet++;
                return pocet;
            }
        }

        // DXF se ukládá kódem pod SaveFileDialogem: šablona Properties.Resources.sablona_dxf a jsDxfSablony.Uloz
        static List<string> UlozitDxf(ArrayList entity)
        {
            // The Resources class is reached through reflection, and the template string is read
            // from its static property.
            string sablona = (string)typeof(frmAplikace).Assembly.GetType("melnoTix.Properties.Resources")
                .GetProperty("sablona_dxf", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);
            // A unique temp file name keeps repeated runs apart; the file is deleted as soon as
            // its lines are read.
            string soubor = Path.Combine(Path.GetTempPath(), "obrazce" + Guid.NewGuid().ToString("N") + ".dxf");
            Assert.True(new obrazce.jsDxfSablony(sablona).Uloz(true, entity, soubor));
            string[] radky = File.ReadAllText(soubor).Split(new[] { "\r\n" }, StringSplitOptions.None);
            File.Delete(soubor);
            // druh entity a její hladina v sekci ENTITIES
            List<string> vysledek = new List<string>();
            int i = Array.IndexOf(radky, "ENTITIES");
            Assert.True(i > 0);
            // Walks from the ENTITIES marker up to the line before ENDSEC. After a "0" code line,
            // the next line is an entity type; after an "8", the layer name is appended to the
            // latest entry. For example, 0, LINE, 8, SOLDERO_SILNA gives "LINE SOLDERO_SILNA".
            for (; i + 1 < radky.Length && radky[i + 1] != "ENDSEC"; i++)
            {
                if (radky[i].Trim() == "0")
                    vysledek.Add(radky[i + 1]);
                else if (radky[i].Trim() == "8")
                    vysledek[vysledek.Count - 1] += " " + radky[i + 1];
            }
            return vysledek;
        }

        [Fact]
        public void CtverecZeStranyIZUhlopricky()
        {
            Control ctverec = Vyber("Čtverec", "ucCtverec");
            Zadej(ctverec, "txbStranaA", "2");
            Assert.Equal("4", Plocha);
            Assert.Equal("8", Obvod);
            // Side 2 gives area 4, perimeter 8 and diagonal 2√2 ≈ 2.8284271.
            Assert.Equal(2.8284271, Cislo(ctverec, "txbUhlopricka"), 7);

            // With the diagonal option, 10 gives side 10/√2 ≈ 7.0710678 and area 10²/2 = 50.
            Zvol(ctverec, "rbU");
            Zadej(ctverec, "txbUhlopricka", "10");
            Assert.Equal(7.0710678, Cislo(ctverec, "txbStranaA"), 7);
            Assert.Equal("50", Plocha);
        }

        [Fact]
        public void ObdelnikZeStranIZeStranyAUhlopricky()
        {
            Control obdelnik = Vyber("Obdélník", "ucObdelnik");
            Zadej(obdelnik, "txbStranaA", "3");
            Zadej(obdelnik, "txbStranaB", "4");
            // Sides 3 and 4 give diagonal 5, area 12 and perimeter 14.
            Assert.Equal(5, Cislo(obdelnik, "txbUhlopricka"), 7);
            Assert.Equal("12", Plocha);
            Assert.Equal("14", Obvod);

            // úhlopříčka 5 ze zadání stranami zůstane v poli, proto se nejdřív přepíše
            Zvol(obdelnik, "rbSU");
            Zadej(obdelnik, "txbUhlopricka", "10");
            Zadej(obdelnik, "txbStranaA", "6");
            // Diagonal 10 and side 6 give the other side √(100 − 36) = 8, area 48 and perimeter
            // 28.
            Assert.Equal(8, Cislo(obdelnik, "txbStranaB"), 7);
            Assert.Equal("48", Plocha);
            Assert.Equal("28", Obvod);

            // A diagonal equal to the given side 6 is rejected with exactly one message, and the
            // area field is emptied.
            Zadej(obdelnik, "txbUhlopricka", "6");
            Assert.Equal(new[] { "Délka úhlopříčky musí být větší než délka zadané strany." }, Okna.Zpravy);
            Assert.Equal("", Plocha);
        }

        [Fact]
        public void KruhZPrumeruIZPolomeru()
        {
            Control kruh = Vyber("Kruh", "ucKruh");
            Zadej(kruh, "txbPrumer", "10");
            // Diameter 10 gives radius 5, area 25π ≈ 78.5398 and circumference 10π ≈ 31.4159.
            // Radius 2 later gives 4π ≈ 12.5664.
            Assert.Equal(5, Cislo(kruh, "txbPolomer"), 7);
            Assert.Equal("78.5398", Plocha);
            Assert.Equal("31.4159", Obvod);

            Zvol(kruh, "rbR");
            Zadej(kruh, "txbPolomer", "2");
            Assert.Equal("12.5664", Plocha);
        }

        [Fact]
        public void TrojuhelnikVsemiCtyrmiZpusoby()
        {
            Control trojuhelnik = Vyber("Trojúhelník", "ucTrojuhelnik");
            Zadej(trojuhelnik, "txbA", "3");
            Zadej(trojuhelnik, "txbB", "4");
            Zadej(trojuhelnik, "txbC", "5");
            // 3-4-5 is right-angled: α = asin(3/5) ≈ 36.8699°, β ≈ 53.1301°, γ = 90°, and the area
            // is 3 × 4 / 2 = 6.
            Assert.Equal(36.8699, Cislo(trojuhelnik, "txbAlfa"), 4);
            Assert.Equal(53.1301, Cislo(trojuhelnik, "txbBeta"), 4);
            Assert.Equal(90, Cislo(trojuhelnik, "txbGamma"), 4);
            Assert.Equal("6", Plocha);

            Zvol(trojuhelnik, "rbSUS");
            Zadej(trojuhelnik, "txbB", "4");
            Zadej(trojuhelnik, "txbAlfa", "60");
            Zadej(trojuhelnik, "txbC", "5");
            // SUS: a² = 4² + 5² − 2·4·5·cos 60° = 21, so a ≈ 4.5825757, and the area is ½·4·5·sin
            // 60° ≈ 8.66025.
            Assert.Equal(4.5825757, Cislo(trojuhelnik, "txbA"), 7);
            Assert.Equal("8.66025", Plocha);

            Zvol(trojuhelnik, "rbUSU");
            Zadej(trojuhelnik, "txbAlfa", "30");
            Zadej(trojuhelnik, "txbC", "10");
            Zadej(trojuhelnik, "txbBeta", "60");
            // USU: α 30° and β 60° leave γ 90° with c = 10 as hypotenuse. The legs are 5 and
            // 8.66025, so the area is ≈ 21.6506.
            Assert.Equal("21.6506", Plocha);

            Zvol(trojuhelnik, "rbSSU");
            Zadej(trojuhelnik, "txbB", "3");
            Zadej(trojuhelnik, "txbC", "5");
            Zadej(trojuhelnik, "txbGamma", "90");
            // SSU: with γ 90° and c = 5 as hypotenuse, a = √(25 − 9) = 4 and the area is 6. None
            // of the four modes raised a message.
            Assert.Equal(4, Cislo(trojuhelnik, "txbA"), 7);
            Assert.Equal("6", Plocha);
            Assert.Empty(Okna.Zpravy);
        }

        [Fact]
        public void PravidelnyMnohouhelnikZeStranyAPolomeru()
        {
            Control mnohouhelnik = Vyber("Mnohoúhelník pravidelný", "ucMnohouhelnik");
            Zadej(mnohouhelnik, "txbPocetStran", "6");
            Zadej(mnohouhelnik, "txbStrana", "2");
            // A hexagon with side 2 has area 6·(√3/4)·4 ≈ 10.3923, a circumradius equal to the
            // side, and inradius √3 ≈ 1.7320508.
            Assert.Equal("10.3923", Plocha);
            Assert.Equal(2, Cislo(mnohouhelnik, "txbROpsana"), 7);
            Assert.Equal(1.7320508, Cislo(mnohouhelnik, "txbRVepsana"), 7);

            Zvol(mnohouhelnik, "rbRop");
            Zadej(mnohouhelnik, "txbPocetStran", "4");
            Zadej(mnohouhelnik, "txbROpsana", "1");
            // A square with circumradius 1 has side √2 and area 2.
            Assert.Equal("2", Plocha);

            Zvol(mnohouhelnik, "rbRvp");
            Zadej(mnohouhelnik, "txbPocetStran", "3");
            Zadej(mnohouhelnik, "txbRVepsana", "1");
            // A triangle with inradius 1 has side 2√3 and area (√3/4)·12 ≈ 5.19615.
            Assert.Equal("5.19615", Plocha);
        }

        [Fact]
        public void VysecMezikruziAChybaPolomeru()
        {
            Control vysec = Vyber("Výseč mezikruží", "ucVysecMezikruzi");
            Zadej(vysec, "txbRVnejsi", "10");
            Zadej(vysec, "txbRVnitrni", "5");
            Zadej(vysec, "txbUhel", "90");
            // Radii 10 and 5 over 90° give area (100 − 25)·π/4 ≈ 58.9049. The perimeter is the
            // arcs 5π + 2.5π ≈ 23.5619 plus two radial edges of 5, giving 33.5619.
            Assert.Equal("58.9049", Plocha);
            Assert.Equal("33.5619", Obvod);

            // Equal radii are rejected because the outer radius must be strictly larger.
            Zadej(vysec, "txbRVnitrni", "10");
            Assert.Equal(new[] { "Poloměr vnější kružnice musí být větší než poloměr vnitřní." }, Okna.Zpravy);
            Assert.Equal("", Plocha);
        }

        [Fact]
        public void JednotkyZalozkyPrevadejiVysledky()
        {
            Okna.Pole<ComboBox>(obrazce, "cmbJednotkyDelky").SelectedItem = "cm";
            Okna.Pole<ComboBox>(obrazce, "cmbJednotkyPlochy").SelectedItem = "mm2";
            Okna.Pole<ComboBox>(obrazce, "cmbJednotkyObvodu").SelectedItem = "cm";
            Control ctverec = Vyber("Čtverec", "ucCtverec");
            Zadej(ctverec, "txbStranaA", "2");
            // Side 2 cm gives area 4 cm², shown as 400 mm², and perimeter 8 cm. Changing only the
            // area unit then redisplays the area as 4 without a new entry.
            Assert.Equal("400", Plocha);
            Assert.Equal("8", Obvod);

            Okna.Pole<ComboBox>(obrazce, "cmbJednotkyPlochy").SelectedItem = "cm2";
            Assert.Equal("4", Plocha);
        }

        // Neškodná chyba, kterou kód hlídá: nula nebo text místo kladného čísla.
        [Fact]
        public void NekladnaHodnotaSeOhlasiAVysledkySmazou()
        {
            Control ctverec = Vyber("Čtverec", "ucCtverec");
            Zadej(ctverec, "txbStranaA", "2");
            // A valid entry fills the area first, so the empty area afterwards proves the results
            // were cleared.
            Zadej(ctverec, "txbStranaA", "abc");
            Assert.Equal(new[] { "Zadaná hodnota není kladným číslem." }, Okna.Zpravy);
            Assert.Equal("", Plocha);
        }

        dlgTrojuhelnikDetailInfo DialogTrojuhelniku345()
        {
            Control trojuhelnik = Vyber("Trojúhelník", "ucTrojuhelnik");
            Zadej(trojuhelnik, "txbA", "3");
            Zadej(trojuhelnik, "txbB", "4");
            Zadej(trojuhelnik, "txbC", "5");
            // The dialog is produced by the shape's properties button handler and captured through
            // Okna.Dialog.
            return Okna.Dialog<dlgTrojuhelnikDetailInfo>(() => Okna.Volej(trojuhelnik, "btnDlgVlastnosti_Click", null, EventArgs.Empty));
        }

        /// <summary>
        /// The default inner radius 5 gives the same sector as VysecMezikruziAChybaPolomeru; "0"
        /// gives a circular sector.
        /// </summary>
        dlgMezikruziDetailInfo DialogMezikruzi(string vnitrniPolomer = "5")
        {
            Control vysec = Vyber("Výseč mezikruží", "ucVysecMezikruzi");
            Zadej(vysec, "txbRVnejsi", "10");
            Zadej(vysec, "txbRVnitrni", vnitrniPolomer);
            Zadej(vysec, "txbUhel", "90");
            return Okna.Dialog<dlgMezikruziDetailInfo>(() => Okna.Volej(vysec, "btnDlgVlastnosti_Click", null, EventArgs.Empty));
        }

        [Fact]
        public void DetailyTrojuhelnikuAVyseceMezikruzi()
        {
            using (dlgTrojuhelnikDetailInfo dlg = DialogTrojuhelniku345())
            {
                Control parametry = Okna.Pole<Control>(dlg, "uiTrojuhelnikParametry");
                // Heights of the 3-4-5 triangle are 2·6/side: 4, 3 and 2.4. The circumradius is
                // half the hypotenuse, 2.5, and the inradius is (3 + 4 − 5)/2 = 1.
                Assert.Equal(new[] { "4 m", "3 m", "2.4 m", "2.5 m", "1 m" },
                    new[] { "lblVyskaA", "lblVyskaB", "lblVyskaC", "lblPolomerKruzniceOpsane", "lblPolomerKruzniceVepsane" }.Select(l => Okna.Text(parametry, l)));
                Control teznice = Okna.Pole<Control>(dlg, "uiTrouhelnikTeznice");
                // Medians ½√(2b² + 2c² − a²): ½√73 ≈ 4.272, ½√52 ≈ 3.60555 and ½√25 = 2.5.
                Assert.Equal(new[] { "4.272 m", "3.60555 m", "2.5 m" },
                    new[] { "lblTezniceA", "lblTezniceB", "lblTezniceC" }.Select(l => Okna.Text(teznice, l)));
                // The expected 5 × 2.4 = 12 m² pairs the hypotenuse with the height onto it.
                Assert.Equal(new[] { "5 m", "2.4 m", "12 m2" },
                    new[] { "lblStranaA", "lblStranaB", "lblPlochaNejmensi" }.Select(l => Okna.Text(dlg, l)));
                // More than 100 pure-blue pixels show that the outline was painted.
                Assert.True(NakreslitAPocitat(dlg, "pnlTrojuhelnikNahled_Paint", "pnlTrojuhelnikNahled", Color.Blue) > 100);
            }

            using (dlgMezikruziDetailInfo dlg = DialogMezikruzi())
            {
                Control parametry = Okna.Pole<Control>(dlg, "uiMezikruziParametry");
                // Arcs over 90°: 10·π/2 ≈ 15.708 and 5·π/2 ≈ 7.85398.
                Assert.Equal("15.708 m", Okna.Text(parametry, "lblObloukVnejsi"));
                Assert.Equal("7.85398 m", Okna.Text(parametry, "lblObloukVnitrni"));
                Assert.Contains(Okna.Pole<TabPage>(dlg, "tbZakladniKruh"), Okna.Pole<TabControl>(dlg, "tbcTeziste").TabPages.Cast<TabPage>());
                // The full outer circle is 100π ≈ 314.159 m². The sector is 75/400 = 0.1875 of it,
                // four fit around the circle, and 314.159 − 4 × 58.9049 ≈ 78.5398 m² remains.
                Assert.Equal(new[] { "314.159 m2", "0.1875", "4", "78.5398 m2" },
                    new[] { "lblPlochaKruhu", "lblPodilVKruhu", "lblPocetNaKruh", "lblZbytekPlochy" }.Select(l => Okna.Text(dlg, l)));
                // 7.00246 equals (2/3)·(R³ − r³)/(R² − r²)·sin(θ/2)/(θ/2) for R = 10, r = 5 and θ
                // = π/2.
                Assert.Equal("7.00246 m", Okna.Text(dlg, "lblTezisteY"));
                // těžiště se v náhledu kreslí černě (je zaškrtnuto "Zobrazit těžiště v náhledu")
                Assert.True(NakreslitAPocitat(dlg, "pnlNahled_Paint", "pnlNahled", Color.Black) > 20);
            }
        }

        [Fact]
        public void KruhovaVysecBezVnitrnihoPolomeruSeNakresli()
        {
            // vnitřní poloměr 0 je dovolen (kruhová výseč), náhled v detailu ji nakreslí
            using (dlgMezikruziDetailInfo dlg = DialogMezikruzi("0"))
                Assert.True(NakreslitAPocitat(dlg, "pnlNahled_Paint", "pnlNahled", Color.Blue) > 100);
        }

        [Fact]
        public void DxfZDetailuTrojuhelnikuAMezikruzi()
        {
            using (dlgTrojuhelnikDetailInfo dlg = DialogTrojuhelniku345())
            {
                // The ArrayList goes in through the argument array, is filled by the method, and
                // is read back from argumenty[0].
                object[] argumenty = { new ArrayList() };
                Okna.Volej(dlg, "ZiskatDXFDataTrojuhelnik", argumenty);
                List<string> entity = UlozitDxf((ArrayList)argumenty[0]);
                // The triangle yields three lines on layer SOLDERO_SILNA.
                Assert.Equal(3, entity.Count(e => e == "LINE SOLDERO_SILNA"));
            }

            using (dlgMezikruziDetailInfo dlg = DialogMezikruzi())
            {
                object[] argumenty = { new ArrayList() };
                VolejVcetneZakladu(dlg, "ZiskatDXFDataObrazce", argumenty);
                List<string> entity = UlozitDxf((ArrayList)argumenty[0]);
                // The annular sector yields two radial lines and two arcs on that layer.
                Assert.Equal(2, entity.Count(e => e == "LINE SOLDERO_SILNA"));
                Assert.Equal(2, entity.Count(e => e == "ARC SOLDERO_SILNA"));
            }
        }

        [Fact]
        public void NepravidelnyMnohouhelnikZVrcholuIZDelekAVzdalenosti()
        {
            // uiNepravMnohouhelnik.btnVypocet_Click dialog jen vytvoří a otevře
            Vyber("Mnohoúhelník nepravidelný", "uiNepravMnohouhelnik");

            // vrcholy (0,0), (4,0), (4,3), (0,3)
            using (dlgNepravMnohouhelnikVypocet dlg = new dlgNepravMnohouhelnikVypocet())
            {
                // One added point gives the four rows used below. Fields that are not entered keep
                // 0, which the listed vertices rely on.
                Okna.Volej(dlg, "btnPridatBod_Click", null, EventArgs.Empty);
                List<uiNepravMnohouhelnikZadani> radky = Okna.Pole<List<uiNepravMnohouhelnikZadani>>(dlg, "m_radky");
                Zadej(radky[1], "txbX", "4");
                Zadej(radky[2], "txbX", "4");
                Zadej(radky[2], "txbY", "3");
                Zadej(radky[3], "txbY", "3");
                // Area 4 × 3 = 12, edges 4, 3, 4 and 3, and every angle 90°.
                Assert.Equal("12", Okna.Text(dlg, "txbPlocha"));
                Assert.Equal(new[] { "4", "3", "4", "3" }, radky.Select(r => Okna.Text(r, "txbDelka")));
                Assert.Equal(new[] { "90", "90", "90", "90" }, radky.Select(r => Okna.Text(r, "txbUhel")));
            }

            // týž obdélník délkami hran a vzdálenostmi od vrcholu ob jeden
            using (dlgNepravMnohouhelnikVypocet dlg = new dlgNepravMnohouhelnikVypocet())
            {
                Okna.Volej(dlg, "btnPridatBod_Click", null, EventArgs.Empty);
                // In distance mode, rows take edge lengths and distances. 5 is the rectangle's
                // diagonal √(4² + 3²), from which the dialog rebuilds the same four vertices.
                Okna.Pole<RadioButton>(dlg, "rbVzdalenosti").Checked = true;
                List<uiNepravMnohouhelnikZadani> radky = Okna.Pole<List<uiNepravMnohouhelnikZadani>>(dlg, "m_radky");
                Zadej(radky[0], "txbDelka", "4");
                Zadej(radky[1], "txbDelka", "3");
                Zadej(radky[2], "txbDelka", "4");
                Zadej(radky[2], "txbVzdalenost", "5");
                Zadej(radky[3], "txbVzdalenost", "5");
                Assert.Equal(new[] { "0 0", "4 0", "4 3", "0 3" }, radky.Select(r => Okna.Text(r, "txbX") + " " + Okna.Text(r, "txbY")));
                Assert.Equal("12", Okna.Text(dlg, "txbPlocha"));
            }
            // Okna.Zpravy is checked once after both dialogs, so neither of them raised a message.
            Assert.Empty(Okna.Zpravy);
        }

        [Fact]
        public void PlochaDoPametiAZpetDoZalozky()
        {
            Control kruh = Vyber("Kruh", "ucKruh");
            Zadej(kruh, "txbPrumer", "10");

            int pocet = frmAplikace.PametPloch.Count;
            // Choosing the item with that text on the area field adds exactly one memory entry,
            // stored with unit m2.
            Okna.Zvol(Okna.Pole<TextBox>(obrazce, "txbPlocha"), "Přičíst obsah do paměti ploch");
            Assert.Equal(pocet + 1, frmAplikace.PametPloch.Count);
            PametPlochy pamet = (PametPlochy)frmAplikace.PametPloch[pocet];
            Assert.Equal("m2", pamet.JednPlochaPamet);

            // jinde na záložce se počítá něco jiného, tlačítko obnovy v okně paměti pak vrátí kruh
            Zadej(Vyber("Čtverec", "ucCtverec"), "txbStranaA", "2");
            // Restoring from the entry brings back the circle, its diameter 10 and area 78.5398,
            // even though a square was computed in between.
            app.PlochaObnovitPrvekZDefinice(pamet);
            Assert.Equal("Kruh", Okna.Pole<ComboBox>(obrazce, "cmbObrazce").SelectedItem);
            Assert.Equal("10", Okna.Text(kruh, "txbPrumer"));
            Assert.Equal("78.5398", Plocha);
        }
    }
}

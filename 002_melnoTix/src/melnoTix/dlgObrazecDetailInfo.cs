/*
 * Provides a base Windows Forms dialog for the detailed properties of a shape: unit choice, a
 * scaled preview, the centroid, an optional base-circle page, the smallest enclosing rectangle and
 * DXF export. The constructor fills the three unit combo boxes and removes the base-circle tab,
 * which ZobrazitStranuZakladniKruh adds back. Until m_obrazec is set, the paint handlers and DXF
 * buttons do nothing, and derived dialogs supply their own parts through the virtual methods and
 * the protected setter properties. Once m_bStart is false, a unit change reruns
 * AktualizovatVlastnosti and the centroid handler, which convert values from the shape's own
 * length units into the chosen ones and repaint the preview. Both preview panels fit the shape
 * into the inner 80% of the panel with one uniform scale, and the DXF buttons collect entities at
 * scale 1 for UlozitDXF to write through a template.
 */
#region Using Directives

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using obrazce;
using melnoTix.Properties;

#endregion


namespace melnoTix
{
    /// <summary>
    /// Společný základ dialogů s podrobnými vlastnostmi obrazce (čtyřúhelník, výseč mezikruží, úseč).
    /// Obsahuje volbu jednotek, náhled obrazce v měřítku, těžiště, stránku se základním kruhem
    /// a výpočet obdélníku s nejmenší plochou, do něhož lze obrazec umístit.
    /// Potomek doplní vlastní panel s parametry obrazce a přepíše virtuální metody.
    /// </summary>
    public partial class dlgObrazecDetailInfo : Form
    {
        #region Datové složky

        /// <summary>
        /// Length-unit converter used to turn values from the shape's JednotkyDelek into the unit
        /// chosen in cmbJednotkyDelky; its NazvyJednotek also fills that combo box.
        /// </summary>
        protected JednDelky jednDelky = new JednDelky();

        /// <summary>
        /// Area-unit converter; areas reach it already expressed in its JmenoSIjednotky unit and
        /// are converted from there to the chosen area unit.
        /// </summary>
        protected JednObsahu jo = new JednObsahu();

        /// <summary>
        /// true během nastavování dialogu, změny jednotek se pak nepřepočítávají
        /// </summary>
        protected bool m_bStart = true;

        /// <summary>
        /// zobrazovaný obrazec
        /// </summary>
        protected Obrazec m_obrazec;

        /// <summary>
        /// kopie obrazce, jejíž rozměry pro nakreslení zahrnují i celý (základní) kruh
        /// </summary>
        protected Obrazec m_obrazecSOpsanouKruznici;

        protected double m_nejmensiObdSirka;

        protected double m_nejmensiObdVyska;

        /// <summary>
        /// true - těžiště se počítá jen vůči jednomu počátku (nekruhové obrazce)
        /// </summary>
        private bool m_bPouzeJedenZpusobTeziste = false;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because nastavitObjektyKontrolky fills combo boxes
        /// that it creates.
        /// </summary>
        public dlgObrazecDetailInfo()
        {
            InitializeComponent();
            nastavitObjektyKontrolky();
            // stránka se základním kruhem se zobrazuje jen u kruhových obrazců
            tbcTeziste.TabPages.Remove(tbZakladniKruh);
        }

        #region Vlastnosti pro potomky

        /// <summary>
        /// vybrané jednotky ploch
        /// </summary>
        protected string VybrJednPlochy
        {
            // The getter relies on an item being selected; the constructor selects the unit named
            // JmenoSIjednotky, and the setter leaves the selection unchanged if no item matches.
            get { return cmbJednotkyPloch.SelectedItem.ToString(); }
            set { VybratHodnotuComboBoxu(cmbJednotkyPloch, value); }
        }

        /// <summary>
        /// vybrané jednotky délek
        /// </summary>
        protected string VybrJednDelek
        {
            get { return cmbJednotkyDelky.SelectedItem.ToString(); }
            set { VybratHodnotuComboBoxu(cmbJednotkyDelky, value); }
        }

        /// <summary>
        /// vybrané jednotky úhlů
        /// </summary>
        protected string VybrJednUhlu
        {
            get { return cmbUhly.SelectedItem.ToString(); }
            set { VybratHodnotuComboBoxu(cmbUhly, value); }
        }

        /// <summary>
        /// obrázek znázorňující polohu těžiště obrazce
        /// </summary>
        protected Image ImgTeziste
        {
            set { pbTeziste.Image = value; }
        }

        protected string TezisteX
        {
            set { lblTezisteX.Text = value; }
        }

        protected string TezisteY
        {
            set { lblTezisteY.Text = value; }
        }

        protected string LblNejmObdStranaA
        {
            set { lblStranaA.Text = value; }
        }

        protected string LblNejmObdStranaB
        {
            set { lblStranaB.Text = value; }
        }

        protected string LblNejmObdPlocha
        {
            set { lblPlochaNejmensi.Text = value; }
        }

        /// <summary>
        /// true - těžiště má jen jeden počátek souřadnic (nekruhové obrazce), volba počátku se skryje
        /// </summary>
        protected bool PouzeJedenZpusobTeziste
        {
            // Setting true also makes rbPocatekProTeziste_CheckedChanged skip recalculating the
            // centroid, so the centroid labels then keep whatever values were set through TezisteX
            // and TezisteY.
            set
            {
                m_bPouzeJedenZpusobTeziste = value;
                gbPocatekTeziste.Visible = !value;
            }
        }

        protected bool KreslitTeziste
        {
            get { return cbKreslitTeziste.Checked; }
        }

        protected bool KreslitCelyKruh
        {
            get { return cbKreslitCelyKruh.Checked; }
        }

        #endregion

        #region Metody pro potomky

        /// <summary>
        /// nastaveni popisku dialogu podle druhu obrazce
        /// </summary>
        /// <param name="vlastnosti">titulek dialogu</param>
        /// <param name="nahled">popisek náhledu obrazce</param>
        /// <param name="nejmObdelnik">popisek výpočtu nejmenšího obdélníku</param>
        protected void NastavitPopiskyObrazce(string vlastnosti, string nahled, string nejmObdelnik)
        {
            this.Text = vlastnosti;
            gbNahled.Text = nahled;
            gbNejmensiObdelnik.Text = nejmObdelnik;
        }

        /// <summary>
        /// zmena pocatku souradnic tezište (u kruhových obrazců vůči levému okraji nebo středu kruhu)
        /// </summary>
        protected void rbPocatekProTeziste_CheckedChanged(object sender, EventArgs e)
        {
            // Also reached with null arguments from cmbJednotky_SelectedIndexChanged, so sender
            // and e are never used.
            if (m_obrazec == null)
                return;

            // Only circular shapes offer two origins; for other shapes, or when the origin choice
            // is hidden, the labels are left alone and only the preview is repainted.
            if (!m_bPouzeJedenZpusobTeziste && (m_obrazec is IKresleniKruhovyObrazec))
            {
                IKresleniKruhovyObrazec kruhovyObrazec = (IKresleniKruhovyObrazec)m_obrazec;
                Bod teziste;
                if (rbPocatekStredKruhu.Checked)
                    teziste = kruhovyObrazec.SpocitatSouradniceTezisteVuciSKruhu();
                else
                    teziste = kruhovyObrazec.SpocitatSouradniceTezisteVuciLevemuOkraji();

                // Converts the coordinate from the shape's own length unit into the selected one,
                // rounds it and appends the unit name, e.g. 12.5 in a unit that converts at 10 per
                // selected unit shows as "1.25" plus the unit.
                TezisteX = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, m_obrazec.JednotkyDelek, teziste.X)).ToString() + " " + VybrJednDelek;
                TezisteY = Global.Zaokrouhleni(jednDelky.VratHodnotu(VybrJednDelek, m_obrazec.JednotkyDelek, teziste.Y)).ToString() + " " + VybrJednDelek;
            }

            pnlNahled.Refresh();
        }

        /// <summary>
        /// zobrazi stranku s vlastnostmi obrazce vuci celemu (zakladnimu) kruhu
        /// </summary>
        protected void ZobrazitStranuZakladniKruh()
        {
            // The check keeps the page from being added twice when this is called repeatedly; the
            // constructor removed it, so the first call restores it as the last tab.
            if (!tbcTeziste.TabPages.Contains(tbZakladniKruh))
                tbcTeziste.TabPages.Add(tbZakladniKruh);
        }

        /// <summary>
        /// aktualizovat hodnoty na strance se zakladnim kruhem (plochy v jednotkach ploch dialogu)
        /// </summary>
        protected void AktualizovatZakladniKruh()
        {
            double plochaKruhu, podil1VKruhu, zbytekPlochy, podilPlochyZbytku;
            int maxPocetNaKruh;
            ((IKresleniKruhovyObrazec)m_obrazec).SpocitatVlastnostiVuciCelemuKruhu(out plochaKruhu, out podil1VKruhu, out maxPocetNaKruh, out zbytekPlochy, out podilPlochyZbytku);

            // Gives how much one shape length unit is in the converter's JmenoSIjednotky unit;
            // squaring it converts areas, e.g. a factor of 0.001 gives 0.000001, so an area of
            // 2500 becomes 0.0025 before conversion to the chosen area unit.
            double dJednDelekNaMetry = jednDelky.VratHodnotu(jednDelky.JmenoSIjednotky, m_obrazec.JednotkyDelek, 1);
            double dJednDelekNaMetryPlocha = dJednDelekNaMetry * dJednDelekNaMetry;

            lblPlochaKruhu.Text = Global.Zaokrouhleni(jo.VratHodnotu(VybrJednPlochy, jo.JmenoSIjednotky, plochaKruhu * dJednDelekNaMetryPlocha)).ToString() + " " + VybrJednPlochy;
            // The ratios are dimensionless, so they are only rounded and need no unit conversion;
            // the count is an integer and is shown as is.
            lblPodilVKruhu.Text = Global.Zaokrouhleni(podil1VKruhu).ToString();
            lblPocetNaKruh.Text = maxPocetNaKruh.ToString();
            lblZbytekPlochy.Text = Global.Zaokrouhleni(jo.VratHodnotu(VybrJednPlochy, jo.JmenoSIjednotky, zbytekPlochy * dJednDelekNaMetryPlocha)).ToString() + " " + VybrJednPlochy;
            lblPodilZbytku.Text = Global.Zaokrouhleni(podilPlochyZbytku).ToString();
        }

        /// <summary>
        /// aktualizovat hodnoty v jednotlivych polich zaznamu s parametry obrazce, prepisuje potomek
        /// </summary>
        protected virtual void AktualizovatVlastnosti()
        {
        }

        /// <summary>
        /// dokresleni casti nahledu specifickych pro dany obrazec, prepisuje potomek
        /// </summary>
        protected virtual void KresliSpecialniCasti(Graphics grh, float scaleX, float scaleY, int pocatekX, int pocatekY)
        {
        }

        /// <summary>
        /// doplneni DXF entit specifickych pro dany obrazec, prepisuje potomek
        /// </summary>
        protected virtual void ZiskatDXFDataObrazceSpecialniCasti(ref ArrayList poleDxfSablon)
        {
        }

        #endregion

        #region Jednotky

        private void nastavitObjektyKontrolky()
        {
            cmbJednotkyDelky.Items.Clear();
            cmbUhly.Items.Clear();
            cmbJednotkyPloch.Items.Clear();

            // Entries exactly equal to that string are left out of the length list; every other
            // unit name is offered.
            foreach (string jednotka in jednDelky.NazvyJednotek)
            {
                if (jednotka != "', \"")
                    cmbJednotkyDelky.Items.Add(jednotka);
            }
            VybratHodnotuComboBoxu(cmbJednotkyDelky, jednDelky.JmenoSIjednotky);

            foreach (string jednotka in jo.NazvyJednotek)
            {
                if (jednotka != "', \"")
                    cmbJednotkyPloch.Items.Add(jednotka);
            }
            VybratHodnotuComboBoxu(cmbJednotkyPloch, jo.JmenoSIjednotky);

            JednUhlu jednUhlu = new JednUhlu();
            // Only these three angle units are offered, whatever else JednUhlu lists.
            foreach (string jednotka in jednUhlu.NazvyJednotek)
            {
                if (jednotka == "°" || jednotka == "rad" || jednotka == "g")
                    cmbUhly.Items.Add(jednotka);
            }
            VybratHodnotuComboBoxu(cmbUhly, jednUhlu.JmenoSIjednotky);
        }

        /// <summary>
        /// Linear search on the items' ToString text; the first exact match is selected, and with
        /// no match the current selection stays as it was.
        /// </summary>
        private static void VybratHodnotuComboBoxu(ComboBox comboBox, string hledHodnota)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (comboBox.Items[i].ToString() == hledHodnota)
                {
                    comboBox.SelectedIndex = i;
                    break;
                }
            }
        }

        private void cmbJednotky_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips recalculation while the dialog is still being set up, when labels and the
            // shape may not be ready.
            if (m_bStart)
                return;

            // Parameters are reformatted first, then the centroid labels are recomputed in the new
            // units and the preview repainted.
            AktualizovatVlastnosti();
            rbPocatekProTeziste_CheckedChanged(null, null);
        }

        #endregion

        #region Kreslení

        /// <summary>
        /// The paint handlers read the checkbox states directly, so repainting is all a toggle
        /// needs.
        /// </summary>
        private void cbProKresleni_CheckedChanged(object sender, EventArgs e)
        {
            pnlNahled.Refresh();
        }

        private void pnlNahled_Paint(object sender, PaintEventArgs e)
        {
            Pen penObrys = new Pen(new SolidBrush(Color.Blue), 3f);
            penObrys.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            Graphics grh = e.Graphics;
            grh.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            grh.Clear(pnlNahled.BackColor);

            // With KreslitCelyKruh checked, the copy sized to include the whole base circle is
            // drawn instead, so the scale shrinks to fit it.
            IKresleni obrazec = (IKresleni)(KreslitCelyKruh ? m_obrazecSOpsanouKruznici : m_obrazec);
            if (obrazec == null)
                return;

            // Leaves a 10% margin on each side, e.g. a 300 px wide panel gives a drawing width of
            // 240 and an origin at x = 30; for a height of 200 the origin sits at y = 180, near
            // the bottom.
            int sirka = pnlNahled.Width - 2 * pnlNahled.Width / 10;
            int vyska = pnlNahled.Height - 2 * pnlNahled.Height / 10;
            int pocatekX = pnlNahled.Width / 10;
            int pocatekY = 9 * pnlNahled.Height / 10;
            float scaleX = (float)sirka / obrazec.MinRozmeryPlatnaProNakresleni.Width;
            float scaleY = (float)vyska / obrazec.MinRozmeryPlatnaProNakresleni.Height;
            // The smaller factor is used for both axes, so the shape keeps its proportions and
            // fits in both directions.
            float scale = (scaleX < scaleY) ? scaleX : scaleY;
            // Negative minimum coordinates would fall outside the drawing area, so the origin is
            // shifted right by MinX and up (smaller y) by MinY, in pixels at the chosen scale.
            if (obrazec.MinX < 0f)
            {
                pocatekX += Global.ToInt(Math.Round((double)(Math.Abs(obrazec.MinX) * scale)));
            }
            if (obrazec.MinY < 0f)
            {
                pocatekY -= Global.ToInt(Math.Round((double)(Math.Abs(obrazec.MinY) * scale)));
            }

            obrazec.Kresli(grh, penObrys, scale, scale, pocatekX, pocatekY);
            // Derived dialogs receive the same uniform scale and shifted origin, so their extra
            // parts line up with the outline.
            KresliSpecialniCasti(grh, scale, scale, pocatekX, pocatekY);
        }

        private void pnlNahledNejmObd_Paint(object sender, PaintEventArgs e)
        {
            Graphics grh = e.Graphics;
            grh.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            grh.Clear(pnlNahledNejmObd.BackColor);

            // This preview always uses m_obrazec itself, never the full-circle copy, so the
            // rectangle is fitted to the shape alone.
            IKresleni obrazec = (IKresleni)m_obrazec;
            if (obrazec == null)
                return;

            Pen penObrys = new Pen(new SolidBrush(Color.Blue), 2f);
            penObrys.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            Pen penObdelnik = new Pen(new SolidBrush(Color.Magenta), 1f);
            penObdelnik.EndCap = System.Drawing.Drawing2D.LineCap.Round;

            // Same 10% margin, uniform scale and negative-minimum shift as the main preview, so
            // the outline and the rectangle share one coordinate system.
            int sirka = pnlNahledNejmObd.Width - 2 * pnlNahledNejmObd.Width / 10;
            int vyska = pnlNahledNejmObd.Height - 2 * pnlNahledNejmObd.Height / 10;
            int pocatekX = pnlNahledNejmObd.Width / 10;
            int pocatekY = 9 * pnlNahledNejmObd.Height / 10;
            float scaleX = (float)sirka / obrazec.MinRozmeryPlatnaProNakresleni.Width;
            float scaleY = (float)vyska / obrazec.MinRozmeryPlatnaProNakresleni.Height;
            float scale = (scaleX < scaleY) ? scaleX : scaleY;
            if (obrazec.MinX < 0f)
            {
                pocatekX += Global.ToInt(Math.Round((double)(Math.Abs(obrazec.MinX) * scale)));
            }
            if (obrazec.MinY < 0f)
            {
                pocatekY -= Global.ToInt(Math.Round((double)(Math.Abs(obrazec.MinY) * scale)));
            }

            obrazec.Kresli(grh, penObrys, scale, scale, pocatekX, pocatekY);
            obrazec.KresliNejmensiObdelnik(grh, penObdelnik, scale, scale, pocatekX, pocatekY);
        }

        #endregion

        #region DXF

        private void btnCad_Click(object sender, EventArgs e)
        {
            if (m_obrazec == null)
                return;

            // Both buttons build a fresh list of DXF entities and pass it to UlozitDXF, which asks
            // for the file name only after the list is built.
            ArrayList poleDxfSablon = new ArrayList();
            ZiskatDXFDataObrazce(ref poleDxfSablon);
            UlozitDXF(poleDxfSablon);
        }

        private void btnCadNejmObd_Click(object sender, EventArgs e)
        {
            if (m_obrazec == null)
                return;

            ArrayList poleDxfSablon = new ArrayList();
            ZiskatDxfDataObrazceSNejmObd(ref poleDxfSablon);
            UlozitDXF(poleDxfSablon);
        }

        /// <summary>
        /// obrys obrazce, případně těžiště, a části specifické pro obrazec
        /// </summary>
        private void ZiskatDXFDataObrazce(ref ArrayList poleDxfSablon)
        {
            // Scale 1 and zero offset keep the DXF coordinates in the shape's own length units,
            // independent of the preview's pixel scale.
            float xPosun = 0f;
            float yPosun = 0f;
            float skalaX = 1f;
            float skalaY = 1f;
            IKresleni obrazec = (IKresleni)m_obrazec;
            obrazec.KresliDXF(ref poleDxfSablon, DxfTexty.CaraSilna, skalaX, skalaY, xPosun, yPosun);
            // The centroid is exported only when it is also shown in the preview, following the
            // same checkbox.
            if (KreslitTeziste)
            {
                obrazec.KresliTezisteDXF(ref poleDxfSablon, DxfTexty.CaraSilna, skalaX, skalaY, xPosun, yPosun);
            }
            // Runs last so that derived dialogs add their entities after the outline and centroid.
            ZiskatDXFDataObrazceSpecialniCasti(ref poleDxfSablon);
        }

        /// <summary>
        /// obrys obrazce s obdélníkem nejmenší plochy
        /// </summary>
        private void ZiskatDxfDataObrazceSNejmObd(ref ArrayList poleDxfSablon)
        {
            float xPosun = 0f;
            float yPosun = 0f;
            float skalaX = 1f;
            float skalaY = 1f;
            IKresleni obrazec = (IKresleni)m_obrazec;
            obrazec.KresliDXF(ref poleDxfSablon, DxfTexty.CaraSilna, skalaX, skalaY, xPosun, yPosun);
            // The rectangle uses a different line style from the outline; this export includes no
            // centroid and no shape-specific parts.
            obrazec.KresliNejmensiObdelnikDXF(ref poleDxfSablon, DxfTexty.CaraZN4, skalaX, skalaY, xPosun, yPosun);
        }

        private void UlozitDXF(ArrayList poleDxfSablon)
        {
            // Cancelling the save dialog writes nothing.
            if (sfdDXFSoubory.ShowDialog() != DialogResult.OK)
                return;

            // The drawing is built from the template kept in the application resources; Uloz
            // reports failure through its return value, which leads to the error box.
            jsDxfSablony dxfSablony = new jsDxfSablony(Resources.sablona_dxf);
            if (!dxfSablony.Uloz(true, poleDxfSablon, sfdDXFSoubory.FileName))
            {
                MessageBox.Show(this, "Nepodařilo se vytvořit výkres DXF s obrazcem.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else if (MessageBox.Show(this, "Výkres s obrazcem byl vytvořen, přejete si ho otevřít v asociovaném programu?", "Otevřít", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Opening uses the shell association for the file type; any exception is caught
                // and reported, so a missing association does not close the dialog.
                try
                {
                    System.Diagnostics.Process.Start(sfdDXFSoubory.FileName);
                }
                catch
                {
                    MessageBox.Show(this, "Nepodařilo se otevřít soubor v asociovaném programu.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        #endregion
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using obrazce;

namespace melnoTix
{
    /// <summary>
    /// Dialog pro výpočet nepravidelného mnohoúhelníku zadaného souřadnicemi vrcholů nebo délkami hran a vzdálenostmi vrcholů.
    /// </summary>
    public partial class dlgNepravMnohouhelnikVypocet : Form
    {
        #region Pole

        /// <summary>Řádky zadání v pořadí vrcholů mnohoúhelníku</summary>
        private List<uiNepravMnohouhelnikZadani> m_radky = new List<uiNepravMnohouhelnikZadani>();
        /// <summary>Naposledy spočítaný mnohoúhelník (null, pokud výpočet nebyl možný)</summary>
        private NepravidelnyMnohouhelnik m_mnohouhelnik = null;
        /// <summary>Probíhá aktualizace (řádky při ní mění své prvky a hlásí změny zpět)</summary>
        private bool m_bAktualizace = false;

        /// <summary>Výška řádku zadání v seznamu</summary>
        private const int VYSKA_RADKU = 22;
        /// <summary>Počet řádků po otevření dialogu</summary>
        private const int POCET_VYCHOZICH_RADKU = 3;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor dialogu pro výpočet nepravidelného mnohoúhelníku.
        /// </summary>
        public dlgNepravMnohouhelnikVypocet()
        {
            InitializeComponent();

            // The flag suppresses the SelectedIndexChanged recalculations raised while the combos
            // are filled and rows added, since SelectedItem is not set on all combos yet.
            m_bAktualizace = true; //při plnění seznamů se ještě nepočítá
            nastavitObjektyKontrolky();
            for (int i = 0; i < POCET_VYCHOZICH_RADKU; i++)
            {
                PridatRadek();
            }
            m_bAktualizace = false;

            Aktualizace(true, false);
        }

        #endregion

        #region Metody

        /// <summary>
        /// Naplní seznamy jednotek.
        /// </summary>
        private void nastavitObjektyKontrolky()
        {
            JednDelky jednDelky = new JednDelky();
            foreach (string jmeno in jednDelky.NazvyJednotek)
            {
                if (jmeno != "', \"")
                {
                    cmbJednotkyDelky.Items.Add(jmeno);
                }
            }
            VybratHodnotuComboBoxu(cmbJednotkyDelky, jednDelky.JmenoSIjednotky);

            JednUhlu jednUhlu = new JednUhlu();
            foreach (string jmeno in jednUhlu.NazvyJednotek)
            {
                if (jmeno == "°" || jmeno == "rad" || jmeno == "g")
                {
                    cmbJednotkyUhlu.Items.Add(jmeno);
                }
            }
            VybratHodnotuComboBoxu(cmbJednotkyUhlu, jednUhlu.JmenoSIjednotky);

            JednObsahu jednObsahu = new JednObsahu();
            foreach (string jmeno in jednObsahu.NazvyJednotek)
            {
                if (jmeno != "', \"")
                {
                    cmbJednotkyPlochy.Items.Add(jmeno);
                }
            }
            VybratHodnotuComboBoxu(cmbJednotkyPlochy, jednObsahu.JmenoSIjednotky);
        }

        /// <summary>
        /// Compares by ToString; when no item matches, the selection is left unchanged.
        /// </summary>
        private static void VybratHodnotuComboBoxu(ComboBox comboBox, string hledHodnota)
        {
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                if (comboBox.Items[i].ToString() == hledHodnota)
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Přidá na konec seznamu nový řádek zadání (nový vrchol).
        /// </summary>
        private void PridatRadek()
        {
            uiNepravMnohouhelnikZadani radek = new uiNepravMnohouhelnikZadani(this);
            m_radky.Add(radek);
            pnlRadky.Controls.Add(radek);
        }

        /// <summary>
        /// Přepočítá mnohoúhelník ze zadání všech řádků, aktualizuje řádky, výsledky a náhled.
        /// </summary>
        /// <param name="bRozmistitRadky">Řádky změnily pořadí nebo počet, je třeba je znovu rozmístit</param>
        /// <param name="bZobrazitPosledni">Posunout seznam na poslední (právě přidaný) řádek</param>
        public void Aktualizace(bool bRozmistitRadky, bool bZobrazitPosledni)
        {
            // Re-entry guard: rows report their own changes back while AktualizovatHodnoty updates
            // them, and those calls must not start another pass.
            if (m_bAktualizace)
                return;
            m_bAktualizace = true;

            if (bRozmistitRadky)
            {
                for (int i = 0; i < m_radky.Count; i++)
                {
                    // AutoScrollPosition is negative when scrolled, so adding it keeps rows
                    // stacked from the content top. Example: scrolled by 44, row 2 lands at -44 +
                    // 2·22 = 0.
                    m_radky[i].Location = new Point(pnlRadky.AutoScrollPosition.X, pnlRadky.AutoScrollPosition.Y + i * VYSKA_RADKU);
                    m_radky[i].TabIndex = i;
                }
            }

            // Each unit combo needs a selected item here, or SelectedItem is null and ToString
            // throws.
            string jednDelek = cmbJednotkyDelky.SelectedItem.ToString();
            string jednUhlu = cmbJednotkyUhlu.SelectedItem.ToString();
            NepravidelnyMnohouhelnik.MetodaVypoctu metoda = rbVrcholy.Checked ? NepravidelnyMnohouhelnik.MetodaVypoctu.eVrcholy : NepravidelnyMnohouhelnik.MetodaVypoctu.eVzdalenosti;

            List<ZadaniUdaj> udaje = new List<ZadaniUdaj>();
            foreach (uiNepravMnohouhelnikZadani radek in m_radky)
            {
                udaje.Add(radek.ZadaniUdaj);
            }

            ArrayList chyby = new ArrayList();
            if (metoda == NepravidelnyMnohouhelnik.MetodaVypoctu.eVrcholy)
                m_mnohouhelnik = NepravidelnyMnohouhelnik.SpocitatNepravidelnyMnohouhelnik_PresVrcholy(udaje, jednDelek, jednUhlu, chyby);
            else
                m_mnohouhelnik = NepravidelnyMnohouhelnik.SpocitatNepravidelnyMnohouhelnik_PresVzdalenosti(udaje, jednDelek, jednUhlu, chyby);

            for (int i = 0; i < m_radky.Count; i++)
            {
                // Rows are updated after the calculation so they show its results; the number is
                // 1-based and the flag marks the last row.
                m_radky[i].AktualizovatHodnoty(metoda, i + 1, i == m_radky.Count - 1, jednUhlu);
            }

            lblJednObvodu.Text = jednDelek;
            if (m_mnohouhelnik != null)
            {
                JednDelky jednDelkyKonverze = new JednDelky();
                JednObsahu jednPlochyKonverze = new JednObsahu();

                // Area scales with the square of length, hence the factor is applied twice: a
                // factor of 1000 multiplies the area by 1,000,000.
                double jednDelkaPrevod = jednDelkyKonverze.VratHodnotu(jednDelkyKonverze.JmenoSIjednotky, jednDelek, 1);
                double plocha = jednPlochyKonverze.VratHodnotu(cmbJednotkyPlochy.SelectedItem.ToString(), jednPlochyKonverze.JmenoSIjednotky, m_mnohouhelnik.Plocha * jednDelkaPrevod * jednDelkaPrevod);

                txbPlocha.Text = "" + Global.Zaokrouhleni(plocha);
                txbObvod.Text = "" + Global.Zaokrouhleni(m_mnohouhelnik.Obvod);
                // The tooltip holds the unrounded value with thousands separated, unlike the
                // rounded text.
                ttInfo.SetToolTip(txbPlocha, Global.VratCisloOddeleneMezeramiPoTisicich(plocha.ToString()));
                ttInfo.SetToolTip(txbObvod, Global.VratCisloOddeleneMezeramiPoTisicich(m_mnohouhelnik.Obvod.ToString()));
                lblChyby.Text = "";
            }
            else
            {
                txbPlocha.Text = "";
                txbObvod.Text = "";
                ttInfo.SetToolTip(txbPlocha, "");
                ttInfo.SetToolTip(txbObvod, "");
                // Every entry in chyby must be a string, or ToArray(typeof(string)) throws; with
                // no reported error a generic message is shown.
                lblChyby.Text = (chyby.Count > 0) ? string.Join("\n", (string[])chyby.ToArray(typeof(string))) : "Ze zadaných údajů nelze mnohoúhelník spočítat.";
            }

            pnlNahled.Invalidate();

            if (bZobrazitPosledni && m_radky.Count > 0)
            {
                pnlRadky.ScrollControlIntoView(m_radky[m_radky.Count - 1]);
            }

            m_bAktualizace = false;
        }

        /// <summary>
        /// Posune řádek v seznamu o jedno místo nahoru nebo dolů.
        /// </summary>
        /// <param name="radek">Posouvaný řádek</param>
        /// <param name="dolu">true = posun dolů, false = posun nahoru</param>
        public void Posun(uiNepravMnohouhelnikZadani radek, bool dolu)
        {
            int i = m_radky.IndexOf(radek);
            int j = dolu ? i + 1 : i - 1;
            // Out of range when the row is not in the list, the first row moves up or the last
            // moves down; nothing changes then.
            if (i < 0 || j < 0 || j >= m_radky.Count)
                return;

            // Only the list order is swapped; Aktualizace(true, …) then moves the controls and
            // renumbers their tab order.
            m_radky[i] = m_radky[j];
            m_radky[j] = radek;

            Aktualizace(true, false);
        }

        /// <summary>
        /// Odstraní řádek ze seznamu.
        /// </summary>
        /// <param name="radek">Mazaný řádek</param>
        public void SmazatRadek(uiNepravMnohouhelnikZadani radek)
        {
            // Remove returns false for an unknown row, so a repeated call does nothing.
            if (!m_radky.Remove(radek))
                return;

            // řádek se jen odebere, volá se z obsluhy jeho vlastního tlačítka
            pnlRadky.Controls.Remove(radek);

            Aktualizace(true, false);
        }

        /// <summary>
        /// Při přechodu na zadání vzdálenostmi nastaví u řádků stranu, na kterou leží vrchol od předchozí hrany,
        /// aby zůstal zachován tvar mnohoúhelníku spočítaného z vrcholů.
        /// </summary>
        private void nastavitSmeryPodleVrcholu()
        {
            // Starts at 2 because the first two rows have no vertex two places back; their
            // bDruhyUhel stays as it was.
            for (int i = 2; i < m_radky.Count; i++)
            {
                Vrchol a = m_radky[i - 2].ZadaniUdaj.Vrchol;
                Vrchol b = m_radky[i - 1].ZadaniUdaj.Vrchol;
                Vrchol c = m_radky[i].ZadaniUdaj.Vrchol;
                // vrchol vpravo od směru hrany AB se počítá druhým (zrcadleným) úhlem
                m_radky[i].ZadaniUdaj.bDruhyUhel = ((b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X)) < 0;
            }
        }

        #endregion

        #region Události

        private void rbMetoda_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked; skipping it means one
            // switch triggers only one recalculation.
            if (!((RadioButton)sender).Checked)
                return;

            // Runs only when the last calculation succeeded, and before Aktualizace, so the vertex
            // coordinates still match the shape the new method should keep.
            if (rbVzdalenosti.Checked && m_mnohouhelnik != null)
                nastavitSmeryPodleVrcholu();

            Aktualizace(false, false);
        }

        private void cmbJednotky_SelectedIndexChanged(object sender, EventArgs e)
        {
            Aktualizace(false, false);
        }

        private void btnPridatBod_Click(object sender, EventArgs e)
        {
            PridatRadek();
            Aktualizace(true, true);
        }

        /// <summary>
        /// Vykreslí náhled mnohoúhelníku v měřítku.
        /// </summary>
        private void pnlNahled_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.Clear(pnlNahled.BackColor);

            if (m_mnohouhelnik == null)
                return;

            SizeF rozmery = m_mnohouhelnik.MinRozmeryPlatnaProNakresleni;
            // Leaves a tenth of the panel as margin on each side; with the 264-pixel width 264/10
            // = 26, so 212 pixels remain.
            int sirka = pnlNahled.Width - 2 * pnlNahled.Width / 10;
            int vyska = pnlNahled.Height - 2 * pnlNahled.Height / 10;

            // měřítko podle rozměru, který se vejde hůř; nulový rozměr měřítko neomezuje
            float meritko = float.MaxValue;
            if (rozmery.Width > 0)
                meritko = sirka / rozmery.Width;
            if (rozmery.Height > 0)
                meritko = Math.Min(meritko, vyska / rozmery.Height);
            // Both dimensions are zero, so no scale can be derived.
            if (meritko == float.MaxValue)
                return; //všechny vrcholy v jednom bodě

            float pocatekX = pnlNahled.Width / 10 - m_mnohouhelnik.MinX * meritko;
            // Screen Y grows downward, so the origin sits at the bottom margin (9·379/10 = 341)
            // and MinY is shifted onto it.
            float pocatekY = 9 * pnlNahled.Height / 10 + m_mnohouhelnik.MinY * meritko;

            Pen pero = new Pen(new SolidBrush(Color.Black), 2f);
            pero.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            m_mnohouhelnik.Kresli(graphics, pero, meritko, meritko, pocatekX, pocatekY);
            m_mnohouhelnik.KresliBody(graphics, Color.OrangeRed, meritko, meritko, pocatekX, pocatekY);
        }

        private void ttInfo_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        #endregion
    }
}

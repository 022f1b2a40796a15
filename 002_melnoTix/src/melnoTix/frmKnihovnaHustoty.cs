using System;
using System.Collections;
using System.Windows.Forms;

using melnoTix.obrazceKontrolky;

namespace melnoTix
{
    /// <summary>
    /// Dialog knihovny hustot materiálů. Nabízí skupiny materiálů, materiály ve skupině a jejich hustotu,
    /// kterou lze vynásobit koeficientem.
    /// </summary>
    public partial class frmKnihovnaHustoty : Form
    {
        #region Private deklarace

        /// <summary>
        /// Cesta ke složce exe souboru aplikace (končí znakem '\').
        /// </summary>
        string m_cestaExeSouboru;
        /// <summary>
        /// Tabulka skupin materiálů.
        /// </summary>
        Tabulka m_tabulkaSkupin;
        /// <summary>
        /// Tabulka materiálů (materiál, skupina, hustota).
        /// </summary>
        Tabulka m_tabulkaMaterialu;
        /// <summary>
        /// Vybraná skupina materiálů.
        /// </summary>
        string m_skupina;
        /// <summary>
        /// Vybraný materiál.
        /// </summary>
        string m_material;
        /// <summary>
        /// Hustota vybraného materiálu z tabulky v kg/m3.
        /// </summary>
        double m_hustota;
        /// <summary>
        /// Koeficient, kterým se násobí hustota z tabulky.
        /// </summary>
        double m_koeficient;

        #endregion

        /// <summary>
        /// Konstruktor dialogu.
        /// </summary>
        /// <param name="cestaExeSouboru">Cesta ke složce exe souboru aplikace.</param>
        /// <param name="skupina">Naposledy vybraná skupina materiálů ("" pokud ještě nebyla vybrána).</param>
        /// <param name="material">Naposledy vybraný materiál ("" pokud ještě nebyl vybrán).</param>
        /// <param name="koeficient">Naposledy zadaný koeficient hustoty.</param>
        public frmKnihovnaHustoty(string cestaExeSouboru, string skupina, string material, double koeficient)
        {
            InitializeComponent();

            m_cestaExeSouboru = cestaExeSouboru;
            m_skupina = skupina;
            m_material = material;
            m_hustota = 0;
            m_koeficient = koeficient;

            // The field starts with the previous coefficient, so leaving it untouched keeps that
            // value.
            txbKoeficient.Text = "" + m_koeficient;

            //Načtu tabulky z prostředků aplikace.
            m_tabulkaSkupin = new Tabulka(1, "");
            m_tabulkaSkupin.OtevriTabulku(Properties.Resources.skupiny);
            m_tabulkaMaterialu = new Tabulka(2, "");
            m_tabulkaMaterialu.OtevriTabulku(Properties.Resources.materialy);

            //Naplním seznam skupin.
            ArrayList skupiny = new ArrayList();
            m_tabulkaSkupin.VratPoleSelectoru(ref skupiny);
            foreach (string jmeno in skupiny)
            {
                cmbSkupina.Items.Add(jmeno);
            }

            //Nabídnu naposledy vybranou skupinu, jinak první skupinu.
            if (cmbSkupina.Items.Contains(skupina))
            {
                cmbSkupina.SelectedItem = skupina;
            }
            else if (cmbSkupina.Items.Count > 0)
            {
                cmbSkupina.SelectedIndex = 0;
            }
        }

        #region Ovládání dialogu

        /// <summary>
        /// Po změně skupiny naplní seznam materiálů skupiny.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void cmbSkupina_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The group name is the filter value for the SKUPINA column. Materials are listed in
            // the order the table returns them.
            m_skupina = cmbSkupina.SelectedItem.ToString();

            //Vyberu z tabulky materiály zvolené skupiny.
            ArrayList materialy = new ArrayList();
            m_tabulkaMaterialu.VratHodnotuPromenneRestrikce(new string[] { "SKUPINA", "==", m_skupina }, "MATERIAL", ref materialy);

            lbMaterialy.Items.Clear();
            foreach (string jmeno in materialy)
            {
                lbMaterialy.Items.Add(jmeno);
            }

            //Nabídnu naposledy vybraný materiál, jinak první materiál skupiny.
            if (lbMaterialy.Items.Contains(m_material))
            {
                lbMaterialy.SelectedItem = m_material;
            }
            else if (lbMaterialy.Items.Count > 0)
            {
                lbMaterialy.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Po změně materiálu zobrazí jeho hustotu.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void lbMaterialy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list raises this with no selection. Returning keeps the last material
            // and density.
            if (lbMaterialy.SelectedItem == null) { return; }

            m_material = lbMaterialy.SelectedItem.ToString();
            m_hustota = Global.ToDouble(m_tabulkaMaterialu.VratHodnotuPromenne("HUSTOTA", m_material));

            txbHustota.Text = "" + m_hustota;
        }

        /// <summary>
        /// Převezme koeficient z políčka. Hodnota, která není kladným číslem, se nepřevezme
        /// a v políčku se obnoví předchozí koeficient.
        /// </summary>
        /// <returns>Vrací true, pokud byl koeficient převzat.</returns>
        bool NacistKoeficient()
        {
            // Zero and negative values are refused and the field is reset, so it only ever shows
            // the coefficient in force.
            double koeficient = Global.ToDouble(txbKoeficient.Text);

            if (koeficient <= 0)
            {
                Nastroje.ZobrazitChybovouZpravu(this, "Zadaná hodnota není kladným číslem.");
                txbKoeficient.Text = "" + m_koeficient;
                return false;
            }

            m_koeficient = koeficient;
            return true;
        }

        /// <summary>
        /// Událost nastane když se políčko koeficientu deaktivuje.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void txbKoeficient_Leave(object sender, EventArgs e)
        {
            NacistKoeficient();
        }

        /// <summary>
        /// Odklepnutí koeficientu stisknutím klávesy Enter.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void txbKoeficient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //Brání se systémovému pipáni.
                e.Handled = true;

                NacistKoeficient();
            }
        }

        /// <summary>
        /// Potvrzení výběru.
        /// </summary>
        /// <param name="sender">Odesílatel události.</param>
        /// <param name="e">Stav události.</param>
        void btnOK_Click(object sender, EventArgs e)
        {
            // Leave may not have fired before the click, so the field is read again here. The
            // dialog closes with OK only if the value is accepted.
            if (NacistKoeficient() == false) { return; }

            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Hustota vybraného materiálu v kg/m3 vynásobená koeficientem.
        /// </summary>
        public double Hustota
        {
            // Example: 7850 kg/m3 with coefficient 1.1 gives 8635 kg/m3.
            get { return m_hustota * m_koeficient; }
        }

        /// <summary>
        /// Koeficient, kterým se násobí hustota z tabulky.
        /// </summary>
        public double Koeficient
        {
            get { return m_koeficient; }
        }

        /// <summary>
        /// Vybraný materiál.
        /// </summary>
        public string Material
        {
            get { return m_material; }
        }

        /// <summary>
        /// Vybraná skupina materiálů.
        /// </summary>
        public string Skupina
        {
            get { return m_skupina; }
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;

using obrazce;


namespace melnoTix
{
    /// <summary>
    /// Panel s kvadratickými momenty průřezu trojúhelníku (počítanými numericky) pro dialog s vlastnostmi trojúhelníku.
    /// </summary>
    public partial class uiTrojuhelnikKvadratickeMomenty : UserControl
    {
        /// <summary>
        /// počet dílků, na které se trojúhelník v každém směru dělí při numerickém výpočtu
        /// </summary>
        private const int POCET_DILKU = 50;

        private Trojuhelnik m_trojuhelnik;

        public uiTrojuhelnikKvadratickeMomenty()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// prevzeti trojuhelniku a vypocet jeho kvadratickych momentu
        /// </summary>
        public void NastavitTrojuhelnik(Trojuhelnik trojuhelnik, String jednotkyDelek, String jednotkyKMP)
        {
            m_trojuhelnik = trojuhelnik;

            // With a null triangle nothing is computed, and the update later shows zeros.
            if (m_trojuhelnik != null)
                m_trojuhelnik.SpocitejKvadratickeMomenty(POCET_DILKU);
        }

        /// <summary>
        /// zobrazeni kvadratickych momentu a numericky vypocteneho teziste v zadanych jednotkach
        /// </summary>
        public void AktualizovatTrojuhelnik(String jednotkyDelek, String jednotkyKMP)
        {
            if (m_trojuhelnik == null)
            {
                // These zeros carry no unit suffix, unlike the computed values.
                lblJy.Text = "0.0";
                lblJz.Text = "0.0";
                lblDyz.Text = "0.0";
                lblTezisteX.Text = "0.0";
                lblTezisteY.Text = "0.0";
                return;
            }

            JednDelky jdel = new JednDelky();
            JednKvadrMomentuPrurezu jkmp = new JednKvadrMomentuPrurezu();

            // momenty jsou v jednotkach delek trojuhelniku na ctvrtou, prevod pres m4
            double k = jdel.VratHodnotu(jdel.JmenoSIjednotky, m_trojuhelnik.JednotkyDelek, 1);
            // Moments scale with length to the fourth power, so the linear factor k is raised to
            // four: if k is 0.01, k4 is 1e-8.
            double k4 = k * k * k * k;

            // Multiplying by k4 turns the moment into m4, which is then converted to the requested
            // moment units.
            lblJy.Text = (Global.Zaokrouhleni(jkmp.VratHodnotu(jednotkyKMP, "m4", m_trojuhelnik.Jy * k4))) + " " + jednotkyKMP;
            lblJz.Text = (Global.Zaokrouhleni(jkmp.VratHodnotu(jednotkyKMP, "m4", m_trojuhelnik.Jz * k4))) + " " + jednotkyKMP;
            lblDyz.Text = (Global.Zaokrouhleni(jkmp.VratHodnotu(jednotkyKMP, "m4", m_trojuhelnik.Dyz * k4))) + " " + jednotkyKMP;

            // The centroid is a plain length, so it converts straight from the triangle's length
            // units without k.
            lblTezisteX.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.TezisteNum.X))) + " " + jednotkyDelek;
            lblTezisteY.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.TezisteNum.Y))) + " " + jednotkyDelek;
        }
    }
}

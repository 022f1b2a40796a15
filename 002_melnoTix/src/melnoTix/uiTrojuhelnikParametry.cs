/*
 * Shows a triangle's sides, angles, heights and the radii of its circumscribed and inscribed
 * circles as text labels. It also exposes its drawing checkboxes as read-only properties.
 * AktualizovatTrojuhelnik stores the given triangle and fills every label. The checkbox handler
 * uses that stored triangle to decide whether to repaint the parent form, so passing null both
 * clears the labels and makes clicks do nothing.
 */
using System;
using System.Windows.Forms;

using obrazce;


namespace melnoTix
{
    /// <summary>
    /// Panel s geometrií trojúhelníku (strany, úhly, výšky, kružnice opsaná a vepsaná) pro dialog s vlastnostmi trojúhelníku.
    /// </summary>
    public partial class uiTrojuhelnikParametry : UserControl
    {
        /// <summary>
        /// Last triangle passed to AktualizovatTrojuhelnik. It is null before the first call or
        /// after a null one.
        /// </summary>
        private Trojuhelnik m_trojuhelnik;

        public uiTrojuhelnikParametry()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the checkbox live, so the value follows the user's click without any update call.
        /// </summary>
        public bool KreslitVyskuA
        {
            get { return cbVyskaA.Checked; }
        }

        public bool KreslitVyskuB
        {
            get { return cbVyskaB.Checked; }
        }

        public bool KreslitVyskuC
        {
            get { return cbVyskaC.Checked; }
        }

        public bool KreslitKruzniciVepsanou
        {
            get { return cbKruzniceVepsana.Checked; }
        }

        public bool KreslitKruzniciOpsanou
        {
            get { return cbKruzniceOpsana.Checked; }
        }

        /// <summary>
        /// zobrazeni parametru trojuhelniku v zadanych jednotkach,
        /// polomery kruznic vyzaduji predchozi DopocitatSouradniceOstatnichVrcholu
        /// </summary>
        public void AktualizovatTrojuhelnik(Trojuhelnik trojuhelnik,
                                                String jednotkyDelek, String jednotkyUhlu)
        {
            m_trojuhelnik = trojuhelnik;

            // Without a triangle every value label shows "0.0" with no unit suffix. The method
            // returns before any converter is created.
            if (m_trojuhelnik == null)
            {
                lblStranaA.Text = "0.0";
                lblStranaB.Text = "0.0";
                lblStranaC.Text = "0.0";
                lblAlfa.Text = "0.0";
                lblBeta.Text = "0.0";
                lblGamma.Text = "0.0";
                lblVyskaA.Text = "0.0";
                lblVyskaB.Text = "0.0";
                lblVyskaC.Text = "0.0";
                lblPolomerKruzniceOpsane.Text = "0.0";
                lblPolomerKruzniceVepsane.Text = "0.0";
                return;
            }

            // Each length is passed to VratHodnotu with the requested units, the triangle's own
            // units and the raw value, then rounded by Global.Zaokrouhleni. A space and the
            // requested unit name are appended, so with jednotkyDelek "cm" the text reads
            // "<rounded value> cm".
            JednDelky jdel = new JednDelky();
            JednUhlu juhl = new JednUhlu();

            lblStranaA.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.StranaA))) + " " + jednotkyDelek;
            lblStranaB.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.StranaB))) + " " + jednotkyDelek;
            lblStranaC.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.StranaC))) + " " + jednotkyDelek;

            // Angles pass "rad" where lengths pass the triangle's units, so Alfa, Beta and Gamma
            // are treated as radians whatever the triangle's length units are.
            lblAlfa.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_trojuhelnik.Alfa)) + " " + jednotkyUhlu);
            lblBeta.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_trojuhelnik.Beta)) + " " + jednotkyUhlu);
            lblGamma.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_trojuhelnik.Gamma)) + " " + jednotkyUhlu);

            lblVyskaA.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.VyskaA))) + " " + jednotkyDelek;
            lblVyskaB.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.VyskaB))) + " " + jednotkyDelek;
            lblVyskaC.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.VyskaC))) + " " + jednotkyDelek;

            lblPolomerKruzniceOpsane.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.PolomerKruzniceOpsane))) + " " + jednotkyDelek;
            lblPolomerKruzniceVepsane.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.PolomerKruzniceVepsane))) + " " + jednotkyDelek;
        }

        /// <summary>
        /// Ignores checkbox changes while no triangle is stored. Otherwise it refreshes the whole
        /// parent form rather than only this panel, so the changed drawing options can take effect
        /// on the next paint.
        /// </summary>
        private void cbProKresleni_CheckedChanged(object sender, EventArgs e)
        {
            if (m_trojuhelnik == null)
                return;

            ParentForm.Refresh();
        }
    }
}

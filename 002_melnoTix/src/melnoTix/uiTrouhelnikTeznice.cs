/*
 * Shows a triangle's three medians and the X and Y of its centroid, and exposes four drawing
 * checkboxes as properties; the centroid box starts checked. AktualizovatTrojuhelnik stores the
 * triangle and fills the labels. The shared checkbox handler repaints the parent form only once a
 * triangle is stored.
 */
using System;
using System.Windows.Forms;

using obrazce;


namespace melnoTix
{
    /// <summary>
    /// Panel s těžnicemi a těžištěm trojúhelníku pro dialog s vlastnostmi trojúhelníku.
    /// </summary>
    public partial class uiTrouhelnikTeznice : UserControl
    {
        /// <summary>
        /// Last triangle passed in. It is null until the first update or after a null one, and
        /// while null, checkbox clicks do nothing.
        /// </summary>
        private Trojuhelnik m_trojuhelnik;

        public uiTrouhelnikTeznice()
            : base()
        {
            InitializeComponent();
        }

        public bool KreslitTezniciA
        {
            get { return cbTezniceA.Checked; }
        }

        public bool KreslitTezniciB
        {
            get { return cbTezniceB.Checked; }
        }

        public bool KreslitTezniciC
        {
            get { return cbTezniceC.Checked; }
        }

        public bool KreslitTeziste
        {
            get { return cbTeziste.Checked; }
        }

        public void AktualizovatTrojuhelnik(Trojuhelnik trojuhelnik,
                                                String jednotkyDelek, String jednotkyUhlu)
        {
            m_trojuhelnik = trojuhelnik;

            // With no triangle the five value labels are reset to "0.0" without units.
            if (m_trojuhelnik == null)
            {
                lblTezniceA.Text = "0.0";
                lblTezniceB.Text = "0.0";
                lblTezniceC.Text = "0.0";
                lblTezisteX.Text = "0.0";
                lblTezisteY.Text = "0.0";
                return;
            }

            // Medians and both centroid coordinates are all handled as lengths. Each is converted
            // from the triangle's units to jednotkyDelek, rounded and suffixed with a space and
            // the unit name.
            JednDelky jdel = new JednDelky();

            lblTezniceA.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.TezniceA))) + " " + jednotkyDelek;
            lblTezniceB.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.TezniceB))) + " " + jednotkyDelek;
            lblTezniceC.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.TezniceC))) + " " + jednotkyDelek;

            // teziste vuci vrcholu A (pocatek souradnic trojuhelniku)
            lblTezisteX.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.Teziste_aktual.X))) + " " + jednotkyDelek;
            lblTezisteY.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_trojuhelnik.JednotkyDelek, m_trojuhelnik.Teziste_aktual.Y))) + " " + jednotkyDelek;
        }

        /// <summary>
        /// cbTezniceA, cbTezniceB, cbTezniceC and cbTeziste all raise this handler. Refreshing the
        /// parent form rather than this control lets the form's painting see the changed options.
        /// </summary>
        private void cbProKresleni_CheckedChanged(object sender, EventArgs e)
        {
            if (m_trojuhelnik == null)
                return;

            ParentForm.Refresh();
        }
    }
}

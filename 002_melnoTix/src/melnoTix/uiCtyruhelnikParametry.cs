/*
 * Displays a quadrilateral's four sides, four angles and two diagonals in caller-chosen units.
 * AktualizovatObrazec stores the shape and fills every label. The two read-only properties expose
 * the diagonal checkboxes so other code can decide what to draw. The checkbox handler only
 * repaints the parent form, and does so only once a shape has been supplied.
 */
using System;
using System.Windows.Forms;

using obrazce;


namespace melnoTix
{
    /// <summary>
    /// Panel s parametry čtyřúhelníku (strany, úhly, úhlopříčky) pro dialog s vlastnostmi čtyřúhelníku.
    /// </summary>
    public partial class uiCtyruhelnikParametry : UserControl
    {
        /// <summary>
        /// The last shape given to AktualizovatObrazec. While it is null the labels show zeros and
        /// checkbox changes cause no repaint.
        /// </summary>
        private Ctyruhelnik m_ctyruhelnik;

        public uiCtyruhelnikParametry()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// kreslit v náhledu úhlopříčku z horního levého do dolního pravého rohu
        /// </summary>
        public bool KreslitUhlopricku1
        {
            get { return cbUhlopricka1.Checked; }
        }

        /// <summary>
        /// kreslit v náhledu úhlopříčku z dolního levého do horního pravého rohu
        /// </summary>
        public bool KreslitUhlopricku2
        {
            get { return cbUhlopricka2.Checked; }
        }

        public void AktualizovatObrazec(Ctyruhelnik ctyruhelnik,
                                                String jednotkyDelek, String jednotkyUhlu)
        {
            m_ctyruhelnik = ctyruhelnik;

            // A null shape resets all ten labels to "0.0" with no unit suffix and returns before
            // any converter is created.
            if (m_ctyruhelnik == null)
            {
                lblStranaA.Text = "0.0";
                lblStranaB.Text = "0.0";
                lblStranaC.Text = "0.0";
                lblStranaD.Text = "0.0";
                lblAlfa.Text = "0.0";
                lblBeta.Text = "0.0";
                lblGamma.Text = "0.0";
                lblDelta.Text = "0.0";
                lblUhlopricka1.Text = "0.0";
                lblUhlopricka2.Text = "0.0";
                return;
            }

            // Each length is converted from the shape's own JednotkyDelek into jednotkyDelek,
            // rounded by Global.Zaokrouhleni, and followed by a space and the unit name. The
            // diagonals below use the same conversion.
            JednDelky jdel = new JednDelky();
            JednUhlu juhl = new JednUhlu();

            lblStranaA.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_ctyruhelnik.JednotkyDelek, m_ctyruhelnik.StranaA))) + " " + jednotkyDelek;
            lblStranaB.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_ctyruhelnik.JednotkyDelek, m_ctyruhelnik.StranaB))) + " " + jednotkyDelek;
            lblStranaC.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_ctyruhelnik.JednotkyDelek, m_ctyruhelnik.StranaC))) + " " + jednotkyDelek;
            lblStranaD.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_ctyruhelnik.JednotkyDelek, m_ctyruhelnik.StranaD))) + " " + jednotkyDelek;

            // Angles are converted with "rad" as the source unit, so Alfa to Delta are read as
            // radians whatever unit the caller asks for.
            lblAlfa.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_ctyruhelnik.Alfa)) + " " + jednotkyUhlu);
            lblBeta.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_ctyruhelnik.Beta)) + " " + jednotkyUhlu);
            lblGamma.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_ctyruhelnik.Gamma)) + " " + jednotkyUhlu);
            lblDelta.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_ctyruhelnik.Delta)) + " " + jednotkyUhlu);

            lblUhlopricka1.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_ctyruhelnik.JednotkyDelek, m_ctyruhelnik.Uhlopricka1))) + " " + jednotkyDelek;
            lblUhlopricka2.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_ctyruhelnik.JednotkyDelek, m_ctyruhelnik.Uhlopricka2))) + " " + jednotkyDelek;
        }

        private void cbProKresleni_CheckedChanged(object sender, EventArgs e)
        {
            // This skips the repaint while no shape is loaded.
            if (m_ctyruhelnik == null)
                return;

            // This refreshes the whole parent form rather than this panel alone.
            ParentForm.Refresh();
        }
    }
}

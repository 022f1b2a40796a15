/*
 * Shows a circular segment's radius, chord, arc length, height and central angle as label text,
 * converted into units the caller chooses, and exposes the height check box to the preview.
 * AktualizovatObrazec stores the segment in m_usec, and the check-box handler reads that same
 * field. A repaint is therefore requested only after a segment has been supplied.
 */
using System;
using System.Windows.Forms;

using obrazce;


namespace melnoTix
{
    /// <summary>
    /// Panel s parametry kruhové úseče (poloměr, tětiva, výška, oblouk, středový úhel) pro dialog s vlastnostmi úseče.
    /// </summary>
    public partial class uiUsecParametry : UserControl
    {
        /// <summary>
        /// Set by AktualizovatObrazec. Null means no segment, which also stops the check box from
        /// triggering repaints.
        /// </summary>
        private Usec m_usec;

        public uiUsecParametry()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// kreslit v náhledu výšku úseče
        /// </summary>
        public bool KreslitVysku
        {
            get { return cbVyska.Checked; }
        }

        public void AktualizovatObrazec(Usec usec,
                                                String jednotkyDelek, String jednotkyUhlu)
        {
            m_usec = usec;

            // With no segment, every label shows "0.0" with no unit suffix.
            if (m_usec == null)
            {
                lblPolomer.Text = "0.0";
                lblTetiva.Text = "0.0";
                lblOblouk.Text = "0.0";
                lblVyska.Text = "0.0";
                lblUhel.Text = "0.0";
                return;
            }

            JednDelky jdel = new JednDelky();
            JednUhlu juhl = new JednUhlu();

            // Each length is converted from the segment's own length units into jednotkyDelek,
            // passed through Global.Zaokrouhleni and suffixed with the target unit.
            lblPolomer.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_usec.JednotkyDelek, m_usec.Polomer))) + " " + jednotkyDelek;
            lblTetiva.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_usec.JednotkyDelek, m_usec.DelkaTetivy))) + " " + jednotkyDelek;
            lblOblouk.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_usec.JednotkyDelek, m_usec.DelkaOblouku))) + " " + jednotkyDelek;
            lblVyska.Text = (Global.Zaokrouhleni(jdel.VratHodnotu(jednotkyDelek,
                m_usec.JednotkyDelek, m_usec.VyskaUsece))) + " " + jednotkyDelek;

            // The central angle is passed with "rad" as its source unit. It is converted from
            // radians into jednotkyUhlu rather than from any unit stored on the segment.
            lblUhel.Text = (Global.Zaokrouhleni(juhl.VratHodnotu(jednotkyUhlu, "rad",
                m_usec.StredovyUhel)) + " " + jednotkyUhlu);
        }

        private void cbProKresleni_CheckedChanged(object sender, EventArgs e)
        {
            if (m_usec == null)
                return;

            // Refreshes the whole parent form so its preview redraws with the new check-box state.
            ParentForm.Refresh();
        }
    }
}

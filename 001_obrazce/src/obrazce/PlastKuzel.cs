/*
 * Computes the lateral surface area of a full cone from base radius and slant length and describes
 * the shape as text. The constructor only stores the inputs, so m_plocha holds the area once
 * DopocitatObrazec has run.
 */
using System;

namespace obrazce
{
    public class PlastKuzel : Obrazec
    {
        double m_polomerPodstavy;
        double m_delkaStranyKuzele;

        public PlastKuzel(double polomerPodstava, double delkaStranyKuzele, string jednotkyDelky, string jednotkyUhlu)
            : base(jednotkyDelky, jednotkyUhlu)
        {
            m_polomerPodstavy = polomerPodstava;
            m_delkaStranyKuzele = delkaStranyKuzele;
        }

        public bool DopocitatObrazec(ref string errorMessage)
        {
            // The area is π·R·s. For example, R = 3 and s = 5 give π·15 ≈ 47.12.
            m_plocha = Math.PI * m_polomerPodstavy * m_delkaStranyKuzele;

            return true;
        }


        public override string Nazev
        { get { return "Plášť kužele"; } }


        public override string VratVlastnosti()
        {
            // Each double is turned to text by the default culture-sensitive conversion, so the
            // decimal separator follows the current culture.
            return "R = " + m_polomerPodstavy + " " + m_jednotkyDelky + 
                   ", S = " + m_delkaStranyKuzele + " " + m_jednotkyDelky;
        }

        public override string UlozitObjekt()
        {
            throw new NotImplementedException();
        }

        public override string VratPopisPouziteMetodyVypoctu() { return "Poloměr podstavy, Délka strany kužele"; }
    }
}

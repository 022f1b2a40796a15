/*
 * Computes the lateral surface area of a cone frustum from the two radii and slant length stored
 * by the constructor, and describes the shape as text. The inherited m_plocha holds the area only
 * after DopocitatObrazec has run.
 */
using System;

namespace obrazce
{
    public class PlastKomolyKuzel : Obrazec
    {
        double m_polomerPodstava;
        double m_polomerRez;
        double m_delkaStranyKuzele;

        public PlastKomolyKuzel(double polomerPodstava, double polomerRez, double delkaStranyKuzele, string jednotkyDelky, string jednotkyUhlu)
            : base(jednotkyDelky, jednotkyUhlu)
        {
            m_polomerPodstava = polomerPodstava;
            m_polomerRez = polomerRez;
            m_delkaStranyKuzele = delkaStranyKuzele;
        }

        public bool DopocitatObrazec(ref string errorMessage)
        {
            // The area is π·s·(R1+R2). For example, R1 = 3, R2 = 1 and s = 2 give π·2·4 ≈ 25.13.
            // With R2 = 0 this becomes the plain cone formula π·R·s.
            m_plocha = Math.PI * m_delkaStranyKuzele * (m_polomerPodstava + m_polomerRez);
            return true;
        }


        public override string Nazev
        { get { return "Plášt komolého kužele"; } }


        public override string VratVlastnosti()
        {
            return "R1 = " + m_polomerPodstava + " " + m_jednotkyDelky +
                   ", R2 = " + m_polomerRez + " " + m_jednotkyDelky + 
                   ", S = " + m_delkaStranyKuzele + " " + m_jednotkyDelky;
        }

        public override string UlozitObjekt()
        {
            throw new NotImplementedException();
        }

        public override string VratPopisPouziteMetodyVypoctu() { return "Poloměr podstavy, Poloměr řezu, Délka strany kužele"; }
    }
}

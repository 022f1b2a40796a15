/*
 * Models a right circular cone or cone frustum from the two radii plus either the height or the
 * slant side. DopocitatTeleso validates the radii and derives the missing height or slant from a
 * rectangle of radius difference and height. It then unrolls the lateral surface into an annular
 * sector, or a full sector for a cone, and stores surface, volume and faces in inherited fields.
 * The other members format, serialize and reload by switching on the method saved during that
 * call.
 */
using System;
using System.Collections;
using obrazce;
using melnoTix;
using Global = obrazce.Global;

namespace telesa
{
    /// <summary>
    /// Reprezentuje rotační kužel.
    /// </summary>
    public class RotacniKuzel : Teleso
    {
        // rozměry kužele
        private double m_vyska;
        /// <summary>
        /// Slant side length; under eVyskaPolomery it is an output that DopocitatTeleso overwrites.
        /// </summary>
        private double m_strana;
        /// <summary>
        /// Top radius, drawn as the top base; 0 gives a full cone, and it must be less than
        /// m_polomer2.
        /// </summary>
        private double m_polomer1;
        /// <summary>
        /// Bottom radius; it must be positive.
        /// </summary>
        private double m_polomer2;


        private RotacniKuzelMetodaVypoctu m_metodaVypoctu;


        /// <summary>
        /// Konstruktor třídy.
        /// </summary>
        /// <param name="vyska"></param>
        /// <param name="strana"></param>
        /// <param name="polomer1"></param>
        /// <param name="polomer2"></param>
        /// <param name="jednotkyDelek"></param>
        public RotacniKuzel(double vyska, double strana, double polomer1, double polomer2, string jednotkyDelek)
        {
            // Only stores the inputs; whichever of height and slant the method computes may be
            // passed as 0, since DopocitatTeleso overwrites it.
            m_vyska = vyska;
            m_strana = strana;
            m_polomer1 = polomer1;
            m_polomer2 = polomer2;
            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();
        }

        /// <summary>
        /// Provede dopočítaní tělesa podle zvolené metody výpočtu.
        /// </summary>
        /// <param name="chyba">Řetězec, do kterého se zapíše případný text chyby.</param>
        /// <param name="metodaVypoctu">Zvolená metoda výpočtu tělesa.</param>
        /// <returns>Vrací true/false podle toho, zda se podařilo dopočítat zadanou metodou výpočtu.</returns>
        public bool DopocitatTeleso(ref string chyba, RotacniKuzelMetodaVypoctu metodaVypoctu)
        {
            // The radius checks run before the method is saved, so a rejected call leaves
            // m_metodaVypoctu unchanged. Requiring r1 < r2 also keeps r2−r1 in the later division
            // positive.
            if (m_polomer2 <= 0)
            {
                chyba = "Velikost poloměu spodní podstavy kuželu musí být kladné číslo";
                return false;
            }

            if (m_polomer1 >= m_polomer2)
            {
                chyba = "Poloměr spodní podstavy kuželu musí být větší než poloměr horní podstavy";
                return false;
            }

            m_metodaVypoctu = metodaVypoctu;
            Kruh kruh1;
            Kruh kruh2;
            VysecMezikruzi vysMezi;
            Vysec vysec;
            Obdelnik obd;

            switch (m_metodaVypoctu)
            {
                case RotacniKuzelMetodaVypoctu.eVyskaPolomery:
                    // The diagonal of this rectangle is the slant side: radii 1 and 4 with height
                    // 4 give √(9+16)=5.
                    obd = new Obdelnik((Math.Abs(m_polomer1 - m_polomer2)), m_vyska, 0, m_jednotkyDelky, "°");
                    if (obd.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) == false) { return false; }

                    // kruh1's result is ignored and chyba is cleared right after, so a top radius
                    // of 0 does not end the calculation. That case is picked up later through
                    // kruh1.Plocha.
                    kruh1 = new Kruh(m_polomer1, 0, m_jednotkyDelky, "°");
                    kruh1.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR);
                    chyba = "";
                    kruh2 = new Kruh(m_polomer2, 0, m_jednotkyDelky, "°");
                    if (kruh2.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR) == false) { return false; }

                    m_strana = obd.Uhlopricka;
                    
                    break;

                case RotacniKuzelMetodaVypoctu.eStranaPolomery:
                    // Here the slant goes in as the third argument, and eSU yields the other side,
                    // read back as the height: a difference of 3 with slant 5 gives 4.
                    obd = new Obdelnik((Math.Abs(m_polomer1 - m_polomer2)), 0, m_strana, m_jednotkyDelky, "°");
                    if (obd.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSU) == false) { return false; }

                    kruh1 = new Kruh(m_polomer1, 0, m_jednotkyDelky, "°");
                    kruh1.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR);
                    chyba = "";
                    kruh2 = new Kruh(m_polomer2, 0, m_jednotkyDelky, "°");
                    if (kruh2.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR) == false) { return false; }
                    m_vyska = obd.StranaB;
                    break;

                default:
                    throw new Exception("Exception: neznámá metoda výpočtu.");
            }

            // Slant of the cut-off tip, from similar triangles r1/d = r2/(d+s): radii 1 and 4 with
            // s=5 give d=5/3, so the full cone's slant strana1 is 20/3. With r1=0, d is 0 and
            // strana1 equals s.
            double d = (m_polomer1 * m_strana) / (m_polomer2 - m_polomer1);
            double strana1 = d + m_strana;
            // Angle of the unrolled lateral surface in radians, bottom circumference over full
            // slant: 2π·4/(20/3)=1.2π.
            double uhel1 = 2 * Math.PI * m_polomer2 / strana1;
            double uhel2 = new JednUhlu().VratHodnotu("°", "rad", uhel1);
            // Annular sector between radii strana1 and d; its area is the lateral surface,
            // 0.6π·((20/3)²−(5/3)²)=25π in the example.
            vysMezi = new VysecMezikruzi(strana1, d, uhel1, uhel2, m_jednotkyDelky, "°");
            if (vysMezi.DopocitatObrazec(ref chyba, VyseceMezikruziMetodaVypoctu.eR1R2Uhel) == false) { return false; }

            // Full sector of radius s, listed as the lateral face only when there is no top
            // circle.
            vysec = new Vysec(m_strana, uhel1, uhel2, m_jednotkyDelky, "°");
            string chybaVysece = "";
            if (vysec.DopocitatObrazec(ref chybaVysece, VysecMetodaVypoctu.eRU) == false) { return false; }
            

            
            kruh1.VyznamPlochy = "Horní podstava";
            kruh2.VyznamPlochy = "Dolní podstava";
            vysec.VyznamPlochy = "Plášť";
            vysMezi.VyznamPlochy = "Plášť";
            // The surface always uses the annular sector, which with d=0 equals the full sector.
            // The example totals π+16π+25π=42π.
            m_plocha = kruh1.Plocha + kruh2.Plocha + vysMezi.Plocha;
            // Frustum volume πV(r1²+r1r2+r2²)/3: radii 1 and 4 with V=4 give 28π. With r1=0 it
            // reduces to the cone formula.
            m_objem = Math.PI * m_vyska * (m_polomer1*m_polomer1+m_polomer1*m_polomer2+m_polomer2*m_polomer2) / 3;
            m_plochy.Clear();
            // A frustum lists top, annular sector and bottom; a full cone lists sector and bottom.
            // The list was cleared first, so repeated calls replace it.
            if (kruh1.Plocha != 0)
            {
                m_plochy.Add(kruh1);
                m_plochy.Add(vysMezi);
            }
            else
            {
                m_plochy.Add(vysec);
            }

            m_plochy.Add(kruh2);
            
            return true;
        }

        public override string Nazev
        {
            get { return "Rotační kužel"; }
        }
        public override string VratVlastnosti()
        {
            string jednotka = " " + m_jednotkyDelky;
            
            // Lists only the inputs of the saved method; the derived height or slant is left out.
            switch (m_metodaVypoctu)
            {
                case RotacniKuzelMetodaVypoctu.eVyskaPolomery:
                    return "VR1R2: V = " + m_vyska.ToString() + jednotka + ", R1 = " + m_polomer1.ToString() + jednotka + ", R2 = " + m_polomer2.ToString() + jednotka;
                    
                case RotacniKuzelMetodaVypoctu.eStranaPolomery:
                    return "SR1R2: S = " + m_strana.ToString() + jednotka + ", R1 = " + m_polomer1.ToString() + jednotka + ", R2 = " + m_polomer2.ToString() + jednotka;
                    

                default:
                    return "-";
            }

        }

        public override string UlozitObjekt()
        {
            // Layout is type; method; units; height or slant; r1; r2, six fields, which matches
            // the length check in VytvoritInstaciZeSouboru.
            string serializedData = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";
            switch (m_metodaVypoctu)
            {
                case RotacniKuzelMetodaVypoctu.eVyskaPolomery:
                    serializedData += m_vyska.ToString() + ";" + m_polomer1.ToString() + ";" + m_polomer2.ToString();
                    break;

                case RotacniKuzelMetodaVypoctu.eStranaPolomery:
                    serializedData += m_strana.ToString() + ";" + m_polomer1.ToString() + ";" + m_polomer2.ToString();
                    break;

                default:
                    throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }

            return serializedData;
        }

        /// <summary>
        /// Reverses UlozitObjekt: casti[3] is read as slant or height according to the method, then
        /// the shape is recalculated. Returns null on a wrong length, an unknown method name or any
        /// error text; casti[0] is not read.
        /// </summary>
        public static RotacniKuzel VytvoritInstaciZeSouboru(string[] casti)
        {
            if (casti.Length != 6) { return null; }

            string jednotkyDelky = casti[2];

            if (Enum.IsDefined(typeof(RotacniKuzelMetodaVypoctu), casti[1]) == true)
            {
                RotacniKuzelMetodaVypoctu metoda = (RotacniKuzelMetodaVypoctu)Enum.Parse(typeof(RotacniKuzelMetodaVypoctu), casti[1]);

                double vyska = 0;
                double strana = 0;
                double polomer1 = 0;
                double polomer2 = 0;

                switch (metoda)
                {
                    case RotacniKuzelMetodaVypoctu.eStranaPolomery:
                        strana = Global.ToDouble(casti[3]);                        
                        polomer1 = Global.ToDouble(casti[4]);
                        polomer2 = Global.ToDouble(casti[5]);
                        break;

                    case RotacniKuzelMetodaVypoctu.eVyskaPolomery:
                        vyska = Global.ToDouble(casti[3]);                        
                        polomer1 = Global.ToDouble(casti[4]);
                        polomer2 = Global.ToDouble(casti[5]);
                        break;

                    // A defined but unhandled method leaves all sizes at 0, so DopocitatTeleso
                    // rejects r2=0 with an error text and null is returned.
                    default:
                        break;
                }

                RotacniKuzel instanceObjektu = new RotacniKuzel(vyska, strana, polomer1, polomer2, jednotkyDelky);
                string chybaVypoctu = "";
                instanceObjektu.DopocitatTeleso(ref chybaVypoctu, metoda);
                if (chybaVypoctu != "") { return null; }
                else { return instanceObjektu; }
            }
            else { return null; }
        }
        
        public override string VratPopisPouziteMetodyVypoctu()
        {
            switch (m_metodaVypoctu)
            {
                case RotacniKuzelMetodaVypoctu.eVyskaPolomery:
                    return "Výška, poloměr dolní podstavy, poloměr horní podstavy";

                case RotacniKuzelMetodaVypoctu.eStranaPolomery:
                    return "Strana, poloměr dolní podstavy, poloměr horní podstavy";


                default:
                    return "-";
            }
        }
        
        /// <summary>
        /// Each getter returns 0 while telesa.bO is false.
        /// </summary>
        public double Vyska
        {
            get { if (telesa.bO == false) { return 0; } else { return m_vyska; } }
        }
        public double Strana
        {
            get { if (telesa.bO == false) { return 0; } else { return m_strana; } }
        }
        public double Polomer1
        {
            get { if (telesa.bO == false) { return 0; } else { return m_polomer1; } }
        }
        public double Polomer2
        {
            get { if (telesa.bO == false) { return 0; } else { return m_polomer2; } }
        }
        
        
        
       


    }
}

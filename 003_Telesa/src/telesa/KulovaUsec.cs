/*
 * Computes a spherical cap, the part of a sphere cut off by a plane at distance vyska from its
 * surface. DopocitatTeleso fills in the missing radius or diameter through a Kruh and rejects a
 * cap taller than the radius. It then derives the base circle, the surface and the volume, and
 * leaves m_plochy empty. UlozitObjekt and VytvoritInstaciZeSouboru write and read a five-field
 * semicolon record, and the reader reruns DopocitatTeleso. KulovaVysec builds one of these to
 * reuse its surface and volume.
 */
using System;
using System.Collections;
using obrazce;

namespace telesa
{
    public class KulovaUsec : Teleso
    {
        private double m_polomer;    //< Polomer koule
        private double m_prumer;   //< Prumer koule
        private double m_vyska;   //< Vyska kulove usece
        /// <summary>
        /// Set by DopocitatTeleso; records whether the radius or the diameter was the input, and so
        /// which of the two UlozitObjekt saves.
        /// </summary>
        private KulovaUsecMetodaVypoctu m_metodaVypoctu; //< Metoda kterou byly dopocitany konstrukcni prvky telesa
        
        /// <summary>
        /// Konstruktor tridy KulovaUsec.
        /// </summary>
        /// <param name="polomer">Polomer koule</param>
        /// <param name="prumer">Prumer koule</param>
        /// <param name="vyska">Vyska kulove usece</param>
        /// <param name="jednotkyDelek">Jednotky v jakych je zadana strana a vyska</param>
        public KulovaUsec(double polomer, double prumer, double vyska, string jednotkyDelek)
        {
            // Only one of polomer and prumer has to be meaningful; DopocitatTeleso replaces the
            // other.
            m_polomer = polomer;
            m_prumer = prumer;
            m_vyska = vyska;

            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();
        }
 
        /// <summary>
        /// Dopočítá neznámé prvky a na jejich základě spočítá obsah a povrch tělesa
        /// </summary>
        /// <param name="chyba">chybová zpráva</param>
        /// <param name="metodaVypoctu">Metoda pro dopocet</param>
        /// <returns>TRUE - OK</returns>
        public bool DopocitatTeleso(ref string chyba, KulovaUsecMetodaVypoctu metodaVypoctu)
        {
            m_metodaVypoctu = metodaVypoctu;

            Kruh kruh;
            if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePolomerVyska)
            {
               // When the radius is given, Kruh derives the diameter, which then overwrites
               // m_prumer.
               kruh = new Kruh(m_polomer, 0, m_jednotkyDelky, "°"); //prumer se dopocita
                if (false == kruh.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR))
                {
                    return false;
                }
                m_prumer = kruh.Prumer;
            }
            else if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePrumerVyska)
            {
                // When the diameter is given, Kruh derives the radius the formulas below need.
                kruh = new Kruh(0, m_prumer, m_jednotkyDelky, "°"); //polomer se dopocita
                if (false == kruh.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eD))
                {
                    return false;
                }
                m_polomer = kruh.Polomer;
            }
            else
            {//Exception
                throw new System.Exception("Exception: neznámá metoda výpočtu.");
            }

            // Caps up to a hemisphere are accepted; a height equal to the radius passes.
            if (m_vyska > m_polomer)
            {
                chyba = "Výška kulové úseče nesmí být větší než poloměr koule.";
                return false;
            }

            // The base radius comes from the right triangle formed by the sphere centre, the base
            // centre and the base rim: sqrt(R^2 - (R - h)^2). Example: R 5 and h 2 give sqrt(25 -
            // 9) = 4.
            double polomer = System.Math.Sqrt(m_polomer * m_polomer - (m_polomer - m_vyska) * (m_polomer - m_vyska)); //pomocny polomer (podstava a)
            // This circle is used only for its area πρ^2, the flat face of the cap.
            kruh = new Kruh(polomer, 0, m_jednotkyDelky, "°");
            if (false == kruh.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR))
            {
                return false;
            }
            kruh.VyznamPlochy = "Podstava kulové úseče";


            // The surface is the base plus the curved cap area 2πRh, written here as
            // prumer·vyska·π. For R 5 and h 2: 16π + 20π = 36π.
            m_plocha = kruh.Plocha + m_prumer * m_vyska * Math.PI ;
            // Cap volume πh/6 · (3ρ^2 + h^2); for R 5 and h 2 that is π·2/6·(48 + 4) = 52π/3.
            m_objem = (Math.PI * m_vyska / 6) * (3 * (polomer * polomer) + (m_vyska * m_vyska));
            
            // No component faces are listed for this solid, so the base circle is not added.
            m_plochy.Clear();

            return true;
        }

        /// <summary>
        /// Nazev telesa
        /// </summary>
        public override string Nazev
        {
            get { return "Kulová úseč"; }
        }

        public override string VratVlastnosti()
        {
            string cj = " " + m_jednotkyDelky;
            // The prefix RV or DV shows which value was the input; any other method value gives
            // "-".
            if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePolomerVyska)
            {
                return "RV: R = " + m_polomer.ToString() + cj + ", V = " + m_vyska.ToString() + cj;
            }
            else if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePrumerVyska)
            {
                return "DV: D = " + m_prumer.ToString() + cj + ", V = " + m_vyska.ToString() + cj;
            }

            return "-";
        }

        /// <summary>
        /// Ulozi objekt do souboru
        /// </summary>
        public override string UlozitObjekt()
        {
            // Record layout: type name; method; units; radius or diameter; vyska. That makes five
            // fields in all.
            string pom = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";

            if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePolomerVyska)
            {
                pom += m_polomer.ToString() + ";" + m_vyska.ToString();
            }
            else if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePrumerVyska)
            {
                pom += m_prumer.ToString() + ";" + m_vyska.ToString();
            }
            else
            {//Exception
                throw new System.Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }
            return pom;
        }

        /// <summary>
        /// Vytvori instanci tridy z pole stringu nactenych ze souboru.
        /// </summary>
        public static KulovaUsec VytvoritInstaciZeSouboru(string[] casti)
        {
            // Exactly five fields are expected, matching what UlozitObjekt writes; any other count
            // yields null.
            if (casti.Length != (0 + 5/*konstanta + 1 a (konstanta-1) za kazdy atribut jedno*/))
            {//spatna struktura souboru
                return null;
            }

            string rm = casti[1];
            string jd = casti[2];

            KulovaUsecMetodaVypoctu rm2;
            // Only member names pass this check; numeric or unknown text returns null.
            if (Enum.IsDefined(typeof(KulovaUsecMetodaVypoctu), rm))
            {
                rm2 = (KulovaUsecMetodaVypoctu)Enum.Parse(typeof(KulovaUsecMetodaVypoctu), rm);
            }
            else
            {
                return null;
            }
            // The unread one of polomer and prumer stays 0, and DopocitatTeleso derives it.
            double polomer =0, prumer = 0, vyska =0;
            if (rm2 == KulovaUsecMetodaVypoctu.ePolomerVyska) /** Poloměr, výška */
            {
                polomer = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
            }
            else if (rm2 == KulovaUsecMetodaVypoctu.ePrumerVyska) /** Prumer, výška */
            {
                prumer = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
            }

            KulovaUsec teleso = new KulovaUsec(polomer, prumer, vyska, jd);

            string chyba = "";
            // Success is judged by chyba staying empty rather than by the return value.
            teleso.DopocitatTeleso(ref chyba, rm2);
            if (chyba != "") { return null; }
            return teleso;
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePolomerVyska) /** Poloměr, výška */
            {
                return "Poloměr, výška";
            }
            else if (m_metodaVypoctu == KulovaUsecMetodaVypoctu.ePrumerVyska) /** Prumer, výška */
            {
                return "Průměr, výška";
            }
            return "-";
        }

        public double Polomer
        {
            get
            {
                // While telesa.bO is false, each getter here returns 0 instead of the field.
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_polomer;
            }
        }

        public double Prumer
        {
            get
            {
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_prumer;
            }
        }

        public double Vyska
        {
            get
            {
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_vyska;
            }
        }
    }
}

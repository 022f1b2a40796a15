/*
 * Computes a spherical layer lying between two parallel cuts through a sphere. Here vyska2 is the
 * distance from the sphere's pole to the nearer cut, and vyska is the thickness between the two
 * cuts. DopocitatTeleso completes the radius or diameter through a Kruh and checks both heights
 * against the diameter. It then builds the two cut circles and adds their areas to the zone area
 * to get the surface, and leaves m_plochy empty. The save and load pair uses a six-field semicolon
 * record, and loading reruns DopocitatTeleso.
 */
using System;
using System.Collections;
using obrazce;

namespace telesa
{
    public class KulovaVrstva : Teleso
    {
        private double m_polomer;    //< Polomer koule
        private double m_prumer;   //< Prumer koule
        private double m_vyska;   //< Vyska kulove vrstvy
        /// <summary>
        /// Distance from the pole to the nearer cut plane, as both radius formulas below use it.
        /// </summary>
        private double m_vyska2;  //< Vyska odrizle casti
        /// <summary>
        /// Set by DopocitatTeleso; records whether the radius or the diameter was the input, and so
        /// which of the two is shown and saved.
        /// </summary>
        private KulovaVrstvaMetodaVypoctu m_metodaVypoctu; //< Metoda kterou byly dopocitany konstrukcni prvky telesa

        /// <summary>
        /// Konstruktor tridy KulovaVrstva.
        /// </summary>
        /// <param name="polomer">Polomer koule</param>
        /// <param name="prumer">Prumer koule</param>
        /// <param name="vyska">Vyska kulove vrstvy</param>
        /// <param name="vyska2">Vyska odrizle casti</param>
        /// <param name="jednotkyDelek">Jednotky v jakych je zadana strana a vyska</param>
        public KulovaVrstva(double polomer, double prumer, double vyska, double vyska2, string jednotkyDelek)
        {
            // Only one of polomer and prumer has to be meaningful; DopocitatTeleso replaces the
            // other.
            m_polomer = polomer;
            m_prumer = prumer;
            m_vyska = vyska;
            m_vyska2 = vyska2;

            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();
        }

        /// <summary>
        /// Dopočítá neznámé prvky a na jejich základě spočítá obsah a povrch tělesa
        /// </summary>
        /// <param name="chyba">chybová zpráva</param>
        /// <param name="metodaVypoctu">Metoda pro dopocet</param>
        /// <returns>TRUE - OK</returns>
        public bool DopocitatTeleso(ref string chyba, KulovaVrstvaMetodaVypoctu metodaVypoctu)
        {
            m_metodaVypoctu = metodaVypoctu;

            Kruh kruh;
            if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePolomerVyskaVyska2)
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
            else if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePrumerVyskaVyska2)
            {
                // When the diameter is given, Kruh derives the radius used in the square roots
                // below.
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

            // The layer itself may be at most as thick as the sphere.
            if (m_vyska > m_prumer)
            {
                chyba = "Výška kulové vrstvy nesmí být větší než průměr koule.";
                return false;
            }
            // Both cuts must lie inside the sphere. Keeping v2 + v ≤ 2R keeps R - v - v2 at least
            // -R, so for non-negative heights the square roots below never get a negative
            // argument.
            if (m_vyska2 + m_vyska > m_prumer)
            {
                chyba = "Výška odříznuté části je příliš velká.";
                return false;
            }

            // Upper cut radius ρ1 = sqrt(R^2 - (R - v2)^2) and lower cut radius ρ2 = sqrt(R^2 - (R
            // - v - v2)^2). Example: R 5, v2 1 and v 3 give ρ1 = sqrt(25 - 16) = 3 and ρ2 =
            // sqrt(25 - 1) = sqrt(24).
            Kruh kruh2;

            //vrchni polomer
            double polomer = System.Math.Sqrt(m_polomer * m_polomer - (m_polomer - m_vyska2) * (m_polomer - m_vyska2));
            // The upper cut circle supplies the area πρ1^2.
            kruh = new Kruh(polomer, 0, m_jednotkyDelky, "°");
            kruh.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR);
            kruh.VyznamPlochy = "Horní podstava kulové vrstvy";
            //spodni polomer
            double polomer2 = System.Math.Sqrt(m_polomer * m_polomer - (m_polomer - m_vyska - m_vyska2) * (m_polomer - m_vyska - m_vyska2));
            // The lower cut circle supplies the area πρ2^2.
            kruh2 = new Kruh(polomer2, 0, m_jednotkyDelky, "°");
            kruh2.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR);
            kruh2.VyznamPlochy = "Dolní podstava kulové vrstvy";


            // The surface is the two cut circles plus the zone area 2πRv, which depends only on
            // the thickness. For the example: 9π + 24π + 30π = 63π.
            m_plocha = kruh.Plocha + kruh2.Plocha + m_prumer * m_vyska * Math.PI;
            // Layer volume πv/6 · (3ρ1^2 + 3ρ2^2 + v^2); for the example that is π·3/6·(27 + 72 +
            // 9) = 54π.
            m_objem = (Math.PI * m_vyska / 6) * (3 * (polomer * polomer) + 3 * (polomer2 * polomer2) + (m_vyska * m_vyska));

            // No component faces are listed for this solid.
            m_plochy.Clear();

            return true;
        }

        /// <summary>
        /// Nazev telesa
        /// </summary>
        public override string Nazev
        {
            get { return "Kulová vrstva"; }
        }

        public override string VratVlastnosti()
        {
            string cj = " " + m_jednotkyDelky;
            // The prefix RVV2 or DVV2 shows which value was the input; any other method value
            // gives "-".
            if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePolomerVyskaVyska2)
            {
                return "RVV2: R = " + m_polomer.ToString() + cj + ", V = " + m_vyska.ToString() + cj + ", V2 = " + m_vyska2.ToString();
            }
            else if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePrumerVyskaVyska2)
            {
                return "DVV2: D = " + m_prumer.ToString() + cj + ", V = " + m_vyska.ToString() + cj + ", V2 = " + m_vyska2.ToString();
            }

            return "-";
        }

        /// <summary>
        /// Ulozi objekt do souboru
        /// </summary>
        public override string UlozitObjekt()
        {
            // Record layout: type name; method; units; radius or diameter; vyska; vyska2. That
            // makes six fields in all.
            string pom = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";

            // Only the input value among radius and diameter is written; the other is derived
            // again on load.
            if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePolomerVyskaVyska2)
            {
                pom += m_polomer.ToString() + ";" + m_vyska.ToString() + ";" + m_vyska2.ToString();
            }
            else if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePrumerVyskaVyska2)
            {
                pom += m_prumer.ToString() + ";" + m_vyska.ToString() + ";" + m_vyska2.ToString();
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
        public static KulovaVrstva VytvoritInstaciZeSouboru(string[] casti)
        {
            // Exactly six fields are expected, matching what UlozitObjekt writes; any other count
            // yields null.
            if (casti.Length != (0 + 6/*konstanta + 1 a (konstanta-1) za kazdy atribut jedno*/))
            {//spatna struktura souboru
                return null;
            }

            string rm = casti[1];
            string jd = casti[2];

            KulovaVrstvaMetodaVypoctu rm2;
            // Only member names pass this check; numeric or unknown text returns null.
            if (Enum.IsDefined(typeof(KulovaVrstvaMetodaVypoctu), rm))
            {
                rm2 = (KulovaVrstvaMetodaVypoctu)Enum.Parse(typeof(KulovaVrstvaMetodaVypoctu), rm);
            }
            else
            {
                return null;
            }
            // The unread one of polomer and prumer stays 0 until DopocitatTeleso derives it.
            double polomer = 0, prumer = 0, vyska = 0, vyska2 =0;
            if (rm2 == KulovaVrstvaMetodaVypoctu.ePolomerVyskaVyska2) /** Poloměr, výška */
            {
                polomer = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
                vyska2 = Global.ToDouble(casti[5]);
            }
            else if (rm2 == KulovaVrstvaMetodaVypoctu.ePrumerVyskaVyska2) /** Prumer, výška */
            {
                prumer = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
                vyska2 = Global.ToDouble(casti[5]);
            }

            KulovaVrstva teleso = new KulovaVrstva(polomer, prumer, vyska, vyska2, jd);

            string chyba = "";
            // Success is judged by chyba staying empty rather than by the return value.
            teleso.DopocitatTeleso(ref chyba, rm2);
            if (chyba != "") { return null; }
            return teleso;
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePolomerVyskaVyska2) /** Poloměr, výška */
            {
                return "Poloměr, výška, výška2";
            }
            else if (m_metodaVypoctu == KulovaVrstvaMetodaVypoctu.ePrumerVyskaVyska2) /** Prumer, výška */
            {
                return "Průměr, výška, výška2";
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

        public double Vyska2
        {
            get
            {
                if (false == telesa.bO)
                {//musi existovat instance - knihovna je inicializovana
                    return 0;
                }
                return m_vyska2;
            }
        }
    }
}

/*
 * Computes a spherical sector: a cap of height vyska joined to the cone that runs from the cap's
 * base circle to the sphere's centre. After completing the radius or diameter and checking vyska
 * against the radius, DopocitatTeleso builds a KulovaUsec and a RotacniKuzel. It adds their
 * volumes, and takes the surface as the cone's lateral area from a Vysec plus the cap's curved
 * area. A height equal to the radius, the hemisphere, takes a separate path for the flat face.
 * Save and load use a five-field record laid out like KulovaUsec's.
 */
using System;
using System.Collections;
using obrazce;

namespace telesa
{
    public class KulovaVysec : Teleso
    {
        private double m_polomer;    //< Polomer koule
        private double m_prumer;   //< Prumer koule
        private double m_vyska;   //< Vyska kulove usece
        /// <summary>
        /// Set by DopocitatTeleso; records whether the radius or the diameter was the input, and so
        /// which one is shown and saved.
        /// </summary>
        private KulovaVysecMetodaVypoctu m_metodaVypoctu; //< Metoda kterou byly dopocitany konstrukcni prvky telesa
        
        /// <summary>
        /// Konstruktor tridy KulovaVysec.
        /// </summary>
        /// <param name="polomer">Polomer koule</param>
        /// <param name="prumer">Prumer koule</param>
        /// <param name="vyska">Vyska kulove usece</param>
        /// <param name="jednotkyDelek">Jednotky v jakych je zadana strana a vyska</param>
        public KulovaVysec(double polomer, double prumer, double vyska, string jednotkyDelek)
        {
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
        public bool DopocitatTeleso(ref string chyba, KulovaVysecMetodaVypoctu metodaVypoctu)
        {
            m_metodaVypoctu = metodaVypoctu;

            Kruh kruh;
            if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePolomerVyska)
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
            else if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePrumerVyska)
            {
                // When the diameter is given, Kruh derives the radius that every later step uses.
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

            // Heights up to the radius are accepted; equality is the hemisphere case handled
            // below.
            if (m_vyska > m_polomer)
            {
                chyba = "Výška kulové úseče nesmí být větší než poloměr koule.";
                return false;
            }

            Vysec vysec;

            KulovaUsec kulovaUsec;
            RotacniKuzel rotacniKuzel;

            // A cap on the same sphere and of the same height; its surface and volume are reused
            // further down.
            kulovaUsec = new KulovaUsec(m_polomer, 0, m_vyska, m_jednotkyDelky);
            if (false == kulovaUsec.DopocitatTeleso(ref chyba,KulovaUsecMetodaVypoctu.ePolomerVyska))
            {
                return false;
            }

            // The cone's radius ρ equals the cap's base radius, and its height R - h reaches from
            // the cut to the centre. Example: R 5 and h 2 give ρ 4 and a height of 3.
            double polomer = System.Math.Sqrt(m_polomer * m_polomer - (m_polomer - m_vyska) * (m_polomer - m_vyska));    //pomocný rotační kužel
            rotacniKuzel = new RotacniKuzel((m_polomer - m_vyska), 0, 0, polomer, m_jednotkyDelky);
            rotacniKuzel.DopocitatTeleso(ref chyba, RotacniKuzelMetodaVypoctu.eVyskaPolomery);

            // Clears any message left by the cone step, so that message cannot make
            // VytvoritInstaciZeSouboru reject the solid.
            chyba = "";

            //Vypočítat výseč
            double r = m_polomer;              //poloměr výseče
            // x divides the base circumference 2πρ by R; for R 5 and ρ 4 that is 8π/5 ≈ 5.03. The
            // same value is passed to Vysec twice.
            double x = (polomer * 2 * Math.PI) / r;   //délka oblouku

            vysec = new Vysec(r, x, x, m_jednotkyDelky, "°");
            // A separate message variable, so an error from the sector does not land in chyba.
            string errMsg = "";
            // A sector failure aborts only when h < R. At h = R the failure is ignored and the
            // sector's area is replaced below.
            if (false == vysec.DopocitatObrazec(ref errMsg, VysecMetodaVypoctu.eRU) && m_vyska < m_polomer)  //polokoule: výseč je celý kruh
            {
                return false;
            }
            vysec.VyznamPlochy = "Plášť kužele kul.výseče";


            //dopocet podstavy
            kruh = new Kruh(polomer, 0, m_jednotkyDelky, "°"); //obsah protehne ve spodni podstave kuloveho vrchliku
            // The cap's base circle, whose area is subtracted from the cap's surface to leave only
            // the curved part.
            if (false == kruh.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR))
            {
                return false;
            }
            kruh.VyznamPlochy = "Podstava kulové výseče";

            // At h = R the cone is flat, and the flat face is the whole great circle πR^2.
            double plocha = (m_vyska < m_polomer) ? vysec.Plocha : Math.PI * r * r;
            // The cap's surface minus its base gives the curved area 2πRh; R 5 and h 2 give 36π -
            // 16π = 20π.
            double plochaVrchliku = kulovaUsec.VratVelikostPlochy() - kruh.Plocha;
            m_plocha = plocha + plochaVrchliku;
            // The volume is cap plus cone; for R 5 and h 2 that is 52π/3 + 16π = 100π/3, which
            // equals (2/3)πR^2h.
            m_objem = kulovaUsec.VratVelikostObjemu() + rotacniKuzel.VratVelikostObjemu();

            // No component faces are listed for this solid.
            m_plochy.Clear();

            return true;
        }

        /// <summary>
        /// Nazev telesa
        /// </summary>
        public override string Nazev
        {
            get { return "Kulová výseč"; }
        }

        public override string VratVlastnosti()
        {
            string cj = " " + m_jednotkyDelky;
            // The prefix RV or DV shows which value was the input; any other method value gives
            // "-".
            if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePolomerVyska)
            {
                return "RV: R = " + m_polomer.ToString() + cj + ", V = " + m_vyska.ToString() + cj;
            }
            else if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePrumerVyska)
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

            if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePolomerVyska)
            {
                pom += m_polomer.ToString() + ";" + m_vyska.ToString();
            }
            else if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePrumerVyska)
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
        public static KulovaVysec VytvoritInstaciZeSouboru(string[] casti)
        {
            // Exactly five fields are expected, matching what UlozitObjekt writes; any other count
            // yields null.
            if (casti.Length != (0 + 5/*konstanta + 1 a (konstanta-1) za kazdy atribut jedno*/))
            {//spatna struktura souboru
                return null;
            }

            string rm = casti[1];
            string jd = casti[2];

            KulovaVysecMetodaVypoctu rm2;
            // Only member names pass this check; numeric or unknown text returns null.
            if (Enum.IsDefined(typeof(KulovaVysecMetodaVypoctu), rm))
            {
                rm2 = (KulovaVysecMetodaVypoctu)Enum.Parse(typeof(KulovaVysecMetodaVypoctu), rm);
            }
            else
            {
                return null;
            }
            // The unread one of polomer and prumer stays 0 until DopocitatTeleso derives it.
            double polomer = 0, prumer = 0, vyska = 0;
            if (rm2 == KulovaVysecMetodaVypoctu.ePolomerVyska) /** Poloměr, výška */
            {
                polomer = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
            }
            else if (rm2 == KulovaVysecMetodaVypoctu.ePrumerVyska) /** Prumer, výška */
            {
                prumer = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
            }

            KulovaVysec teleso = new KulovaVysec(polomer, prumer, vyska, jd);

            string chyba = "";
            // Success is judged by chyba staying empty; DopocitatTeleso clears chyba after the
            // cone step, so only later failures count here.
            teleso.DopocitatTeleso(ref chyba, rm2);
            if (chyba != "") { return null; }
            return teleso;
        }

        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePolomerVyska) /** Poloměr, výška */
            {
                return "Poloměr, výška úseče";
            }
            else if (m_metodaVypoctu == KulovaVysecMetodaVypoctu.ePrumerVyska) /** Prumer, výška */
            {
                return "Průměr, výška úseče";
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

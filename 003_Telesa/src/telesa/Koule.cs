using System;
using System.Collections;

using obrazce;

namespace telesa
{
    /// <summary>
    /// Třída Koule modeluje geometrickou prostorovou velčinu Koule.
    /// Dědí od abstraktní třídy Teleso, která implemenuje potřebné rozhraní.
    /// Výpočet provádí podle zadaného parametru.
    /// </summary>
    public class Koule : Teleso
    {
        // modelované atributy
        private double m_polomer;
        private double m_prumer;

        /// <summary>
        /// Metoda výpočtu. Definuje jakým způsobem se bude tělewso počítat.
        /// </summary>
        private KouleMetodaVypoctu m_metodaVypoctu;

        /// <summary>
        /// Konstruktor. Nastaví jednotky pro délky a jejich hodnoty.
        /// </summary>
        /// <param name="polomer">Poloměr koule.</param>
        /// <param name="prumer">Průměr koule.</param>
        /// <param name="jednotkyDelek">Jednotky délek</param>
        public Koule(double polomer, double prumer, string jednotkyDelek)
        {
            m_polomer = polomer;
            m_prumer = prumer;
            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();
        }

        /// <summary>
        /// Algoritmus pro provedení výpočtu atributů tělesa.
        /// </summary>
        /// <param name="chyba">Při chybném zadání parametrů obsahuje chybovou hlášku.</param>
        /// <returns>True pokud je výpočet proveden a jsou vyplněny atributy plochy, objemu, podkladu a jednotek.</returns>
        public bool DopocitatTeleso(ref string chyba, KouleMetodaVypoctu metodaVypoctu)
        {
            // parametry proměné metody
            m_metodaVypoctu = metodaVypoctu;

            // The circle only supplies the missing radius or diameter. The sphere formulas below
            // use m_polomer alone.
            Kruh obrazec;
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePolomer)
            {
                obrazec = new Kruh(m_polomer, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obrazec.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eR)) return false;
                // The diameter is filled in so that both lengths are set after success.
                m_prumer = obrazec.Prumer;
            }
            else
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePrumer)
            {
                obrazec = new Kruh(0, m_prumer, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obrazec.DopocitatObrazec(ref chyba, KruhMetodaVypoctu.eD)) return false;
                m_polomer = obrazec.Polomer;
            }
            else throw new Exception("Exception: neznámá metoda výpočtu.");

            // Example r = 2: surface 4·π·4 ≈ 50.27, volume 4/3·π·8 ≈ 33.51.
            m_plocha = 4 * Math.PI * m_polomer * m_polomer;
            // 4.0 forces floating-point division; integer 4 / 3 would give 1.
            m_objem = 4.0 / 3 * Math.PI * m_polomer * m_polomer * m_polomer;

            // vyčištění kolekce ploch
            m_plochy.Clear();
            // The faces list is left empty, because a sphere contributes no flat faces.
            return true;
        }

        /// <summary>
        /// Vlastnost typu tělesa.
        /// </summary>
        public override string Nazev
        {
            get { return "Koule"; }
        }

        /// <summary>
        /// Vrátí textovou informaci o atributech těles.
        /// </summary>
        /// <returns></returns>
        public override string VratVlastnosti()
        {
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePolomer)
                return "R: R = " + m_polomer.ToString() + " " + m_jednotkyDelky;
            else
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePrumer)
                return "D: D = " + m_prumer.ToString() + " " + m_jednotkyDelky;

            return "-";
        }

        /// <summary>
        /// Uloží objekt do souboru a vrátí hodnotu, kterou vloží jako další záznam do souboru.
        /// </summary>
        /// <returns>Řetezec pro uložení do souboru zakončený k odřádkováním</returns>
        public override string UlozitObjekt()
        {
            // Record layout is type;method;units;value, four fields, which matches the check at
            // load. Only the length named by the method is written.
            string str = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePolomer)
                str += m_polomer.ToString();
            else
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePrumer)
                str += m_prumer.ToString();
            else
                throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");

            return str;
        }

        /// <summary>
        /// Statická metoda, která slouží k vytvoření instance z textového řetězce. 
        /// </summary>
        /// <param name="casti"></param>
        /// <returns>Vytvořený objekt nebo hodnota null pokud dojde k chybě.</returns>
        public static Koule VytvoritInstaciZeSouboru(string[] casti)
        {
            // Four fields are required: type, method, units and one length.
            if (casti.Length != 4)
                return null;

            string met = casti[1];
            string jednotkyDelek = casti[2];
            KouleMetodaVypoctu metV;

            // Enum.IsDefined with a string matches member names exactly and is case-sensitive.
            if (Enum.IsDefined(typeof(KouleMetodaVypoctu), met))
                metV = (KouleMetodaVypoctu)Enum.Parse(typeof(KouleMetodaVypoctu), met);
            else
                return null;

            double prumer = 0;
            double polomer = 0;

            // vytvoření instance
            if (metV == KouleMetodaVypoctu.ePolomer)
            {
                polomer = Global.ToDouble(casti[3]);
            }
            else
                if (metV == KouleMetodaVypoctu.ePrumer)
                {
                    prumer = Global.ToDouble(casti[3]);
                }

            // The length the method does not use stays 0.
            Koule koule = new Koule(polomer,prumer, jednotkyDelek);

            string chyba = "";
            // Success is judged by chyba being empty, not by the returned bool.
            koule.DopocitatTeleso(ref chyba, metV);

            if (chyba != "")
                return null;

            return koule;
        }

        /// <summary>
        /// Vrátí popis používaného postupu pro počítání tělesa..
        /// </summary>
        /// <returns></returns>
        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePolomer)
                return "Poloměr";
            else
            if (m_metodaVypoctu == KouleMetodaVypoctu.ePrumer)
                return "Průměr";
            return "-";
        }

        #region Vlastnosti a metody

        /// <summary>
        /// Poloměr koule.
        /// </summary>
        public double Polomer
        {
            get { return telesa.bO == true ? m_polomer : 0; }
        }

        /// <summary>
        /// Průměr koule.
        /// </summary>
        public double Prumer
        {
            // Returns 0 unless telesa.bO is true.
            get { return telesa.bO == true ? m_prumer : 0; }
        }

        #endregion // Vlastnosti a metody
    }
}

using System;
using System.Collections;

using obrazce;

namespace telesa
{
    /// <summary>
    /// Třída KolmyHranol modeluje geometrickou prostorovou velčinu Kolmý hranol s mnohoúhelníkovou podstavou.
    /// Dědí od abstraktní třídy Teleso, která implemenuje potřebné rozhraní.
    /// Výpočet provádí podle zadaného parametru.
    /// </summary>
    public class KolmyHranol : Teleso
    {
        // modelované atributy
        private double m_strana;
        private double m_r_kruznice_opsane;
        private double m_r_kruznice_vepsane;
        private double m_vyska;
        private int m_pocet_sten;

        /// <summary>
        /// Metoda výpočtu. Definuje jakým způsobem se bude tělewso počítat.
        /// </summary>
        private KolmyHranolMetodaVypoctu m_metodaVypoctu;

        /// <summary>
        /// Konstruktor. Nastaví jednotky pro délky a jejich hodnoty.
        /// </summary>
        /// <param name="strana">Strana mnohoúhelníku.</param>
        /// <param name="r_kruznice_opsane">Poloměr kružnice opsané.</param>
        /// <param name="r_kruznice_vepsane">Poloměr kružnice vepsané.</param>
        /// <param name="vyska">Výška hranolu.</param>
        /// <param name="pocet_sten">Počet stěn mnohoúhelníku.</param>
        /// <param name="jednotkyDelek">Jednotky délek</param>
        public KolmyHranol(double strana, double r_kruznice_opsane, double r_kruznice_vepsane, double vyska, int pocet_sten, string jednotkyDelek)
        {
            m_strana = strana;
            m_r_kruznice_opsane = r_kruznice_opsane;
            m_r_kruznice_vepsane = r_kruznice_vepsane;
            m_vyska = vyska;
            m_pocet_sten = pocet_sten;
            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();
        }

        /// <summary>
        /// Algoritmus pro provedení výpočtu atributů tělesa.
        /// </summary>
        /// <param name="chyba">Při chybném zadání parametrů obsahuje chybovou hlášku.</param>
        /// <returns>True pokud je výpočet proveden a jsou vyplněny atributy plochy, objemu , podkladu a jednotek.</returns>
        public bool DopocitatTeleso(ref string chyba, KolmyHranolMetodaVypoctu metodaVypoctu)
        {
            // parametry proměné metody
            m_metodaVypoctu = metodaVypoctu;

            // The polygon built from the chosen input is kept as the first base. The branch also
            // fills in whichever of side and the two radii were not given, so after success all
            // three are set.
            PravidelnyMnohouhelnik mnohouhelnik;
            if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eStranaVyska)
            {
                // Only the side is passed; zeros stand for the radii that the polygon derives
                // here.
                mnohouhelnik = new PravidelnyMnohouhelnik(m_pocet_sten, m_strana, 0, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!mnohouhelnik.DopocitatObrazec(ref chyba, MnohouhelnikMetodaVypoctu.eStrana)) return false;
                m_r_kruznice_opsane = mnohouhelnik.RKruzniceOpsana;
                m_r_kruznice_vepsane = mnohouhelnik.RKruzniceVepsana;
            }
            else if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceOpsanaVyska)
            {
                // The side and inscribed radius are derived from the circumscribed radius; zeros
                // mark the values not given.
                mnohouhelnik = new PravidelnyMnohouhelnik(m_pocet_sten, 0, m_r_kruznice_opsane, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!mnohouhelnik.DopocitatObrazec(ref chyba, MnohouhelnikMetodaVypoctu.eRKruzniceOpsana)) return false;
                m_strana = mnohouhelnik.DelkaStrany;
                m_r_kruznice_vepsane = mnohouhelnik.RKruzniceVepsana;
            }
            else if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceVepsanaVyska)
            {
                // The side and circumscribed radius are derived from the inscribed radius; zeros
                // mark the values not given.
                mnohouhelnik = new PravidelnyMnohouhelnik(m_pocet_sten, 0, 0, m_r_kruznice_vepsane, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!mnohouhelnik.DopocitatObrazec(ref chyba, MnohouhelnikMetodaVypoctu.eRKruzniceVepsana)) return false;
                m_strana = mnohouhelnik.DelkaStrany;
                m_r_kruznice_opsane = mnohouhelnik.RKruzniceOpsana;
            }
            else throw new Exception("Exception: neznámá metoda výpočtu.");
            // Both bases carry the same label; the list does not tell top from bottom.
            mnohouhelnik.VyznamPlochy = "Podstava";

            // The second base is always rebuilt from the side. By this point every branch has set
            // m_strana, so its area matches the first base whatever the method.
            PravidelnyMnohouhelnik mnohouhelnikPlocha = new PravidelnyMnohouhelnik(m_pocet_sten, m_strana, 0, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
            if (!mnohouhelnikPlocha.DopocitatObrazec(ref chyba, MnohouhelnikMetodaVypoctu.eStrana)) return false;
            mnohouhelnikPlocha.VyznamPlochy = "Podstava";

            // vyplnění kolekce
            m_plochy.Clear();
            // The list holds the two bases first, then one rectangle per side wall.
            m_plochy.Add(mnohouhelnik);
            m_plochy.Add(mnohouhelnikPlocha);

            // The do-while body runs before the test, so at least one wall rectangle is added even
            // when m_pocet_sten is below 1. Every wall is a new rectangle of side × height, so all
            // walls are equal.
            int x = 1;
            Obdelnik obdelnik;
            do
            {
                obdelnik = new Obdelnik(m_strana, m_vyska, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obdelnik.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;
                obdelnik.VyznamPlochy = "Boční stěna";
                m_plochy.Add(obdelnik);
                x++;
            } while (x <= m_pocet_sten);

            // pravidelný mnohoúhelník * 2 + obdelnik * peček sten
            m_plocha = mnohouhelnik.Plocha + mnohouhelnikPlocha.Plocha + obdelnik.Plocha * m_pocet_sten;
            // plocha podstavy * výška
            m_objem = mnohouhelnik.Plocha * m_vyska;

            // Example for n = 4, side 2, height 3: base area 4, surface 4 + 4 + 4·6 = 32, volume
            // 4·3 = 12.
            return true;
        }

        /// <summary>
        /// Vlastnost typu tělesa.
        /// </summary>
        public override string Nazev
        {
            get { return "Kolmý hranol s mnohoúhelníkovou podstavou"; }
        }

        /// <summary>
        /// Vrátí textovou informaci o atributech těles.
        /// </summary>
        /// <returns></returns>
        public override string VratVlastnosti()
        {
            // The leading space separates each value from its unit in the strings below.
            string jednotka = " " + m_jednotkyDelky;
            // The prefix before the colon names the inputs of the chosen method. Any other method
            // value falls through to "-".
            if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eStranaVyska)
                return "AVn: A = " + m_strana.ToString() + jednotka + ", V = " + m_vyska.ToString() + jednotka + ", n = " + m_pocet_sten.ToString();
            else
                if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceOpsanaVyska)
                    return "RoVn: Ro = " + m_r_kruznice_opsane.ToString() + jednotka + ", V = " + m_vyska.ToString() + jednotka + ", n = " + m_pocet_sten.ToString();
                else
                    if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceVepsanaVyska)
                        return "RvVn: Rv = " + m_r_kruznice_vepsane.ToString() + jednotka + ", V = " + m_vyska.ToString() + jednotka + ", n = " + m_pocet_sten.ToString();
            return "-";
        }

        /// <summary>
        /// Uloží objekt do souboru a vrátí hodnotu, kterou vloží jako další záznam do souboru.
        /// </summary>
        /// <returns>Řetezec pro uložení do souboru zakončený k odřádkováním</returns>
        public override string UlozitObjekt()
        {
            // Record layout is type;method;units;length;height;count, six fields, which is what
            // VytvoritInstaciZeSouboru checks. Only the length that matches the method is stored,
            // and the others are recomputed on load.
            string str = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";
            if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eStranaVyska)
                str += m_strana.ToString() + ";" + m_vyska.ToString() + ";" + m_pocet_sten.ToString();
            else
                if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceOpsanaVyska)
                    str += m_r_kruznice_opsane.ToString() + ";" + m_vyska.ToString() + ";" + m_pocet_sten.ToString();
                else
                    if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceVepsanaVyska)
                        str += m_r_kruznice_vepsane.ToString() + ";" + m_vyska.ToString() + ";" + m_pocet_sten.ToString();
                    else
                        throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");

            return str;
        }

        /// <summary>
        /// Statická metoda, která slouží k vytvoření instance z textového řetězce. 
        /// </summary>
        /// <param name="casti"></param>
        /// <returns>Vytvořený objekt nebo hodnota null pokud dojde k chybě.</returns>
        public static KolmyHranol VytvoritInstaciZeSouboru(string[] casti)
        {
            // Six fields are required: type, method, units, one length, height and side count.
            if (casti.Length != 6)
                return null;

            string met = casti[1];
            string jednotkyDelek = casti[2];
            KolmyHranolMetodaVypoctu metV;

            // Enum.IsDefined with a string matches member names exactly and is case-sensitive, so
            // the method must be stored by name.
            if (Enum.IsDefined(typeof(KolmyHranolMetodaVypoctu), met))
                metV = (KolmyHranolMetodaVypoctu)Enum.Parse(typeof(KolmyHranolMetodaVypoctu), met);
            else
                return null;

            double rkO = 0;
            double rkV = 0;
            double strana = 0;
            double vyska = 0;
            int pSten = 0;

            // vytvoření instance
            if (metV == KolmyHranolMetodaVypoctu.eRKruzniceOpsanaVyska)
            {
                rkO = Global.ToDouble(casti[3]);
                vyska = Global.ToDouble(casti[4]);
                pSten = Global.ToInt(casti[5]);
            }
            else
                if (metV == KolmyHranolMetodaVypoctu.eRKruzniceVepsanaVyska)
                {
                    rkV = Global.ToDouble(casti[3]);
                    vyska = Global.ToDouble(casti[4]);
                    pSten = Global.ToInt(casti[5]);
                }
                else
                    if (metV == KolmyHranolMetodaVypoctu.eStranaVyska)
                    {
                        strana = Global.ToDouble(casti[3]);
                        vyska = Global.ToDouble(casti[4]);
                        pSten = Global.ToInt(casti[5]);
                    }

            // Lengths that the method does not use stay 0, which is what the constructor receives
            // for unknown values.
            KolmyHranol hra = new KolmyHranol(strana, rkO, rkV, vyska, pSten, jednotkyDelek);

            string chyba = "";
            // Failure is detected through the message text, not the returned bool.
            hra.DopocitatTeleso(ref chyba, metV);

            if (chyba != "")
                return null;

            return hra;
        }

        /// <summary>
        /// Vrátí popis používaného postupu pro počítání tělesa..
        /// </summary>
        /// <returns></returns>
        public override string VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eStranaVyska)
                return "Strana, výška, počet stěn";
            else
            if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceOpsanaVyska)
                return "Poloměr kružnice opsané, výška, počet stěn";
            else
            if (m_metodaVypoctu == KolmyHranolMetodaVypoctu.eRKruzniceVepsanaVyska)
                return "Poloměr kružnice vepsané, výška, počet stěn";
            return "-";
        }

        #region Vlastnosti a metody

        /// <summary>
        /// Strana mnohoúhelníku.
        /// </summary>
        public double Strana
        {
            // Like the other getters here, this returns 0 unless telesa.bO is true.
            get { return telesa.bO == true ? m_strana : 0; }
        }

        /// <summary>
        /// Poloměr kružnice opsané.
        /// </summary>
        public double RKruzniceOpsana
        {
            get { return telesa.bO == true ? m_r_kruznice_opsane : 0; }
        }

        /// <summary>
        /// Poloměr kružnice vepsané.
        /// </summary>
        public double RKruzniceVepsana
        {
            get { return telesa.bO == true ? m_r_kruznice_vepsane : 0; }
        }

        /// <summary>
        /// Výška.
        /// </summary>
        public double Vyska
        {
            get { return telesa.bO == true ? m_vyska : 0; }
        }

        /// <summary>
        /// Počet stěn mnohoúhelníku.
        /// </summary>
        public int PocetSten
        {
            get { return telesa.bO == true ? m_pocet_sten : 0; }
        }

        #endregion // Vlastnosti a metody
    }
}

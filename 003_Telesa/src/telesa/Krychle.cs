using System;
using System.Collections;

using obrazce;

namespace telesa
{
    /// <summary>
    /// Třída Krychle modeluje geometrickou prostorovou velčinu Krychle.
    /// Dědí od abstraktní třídy Teleso, která implemenuje potřebné rozhraní.
    /// Výpočet provádí podle zadaného parametru.
    /// </summary>
    public class Krychle : Teleso
    {
        // modelované atributy
        private double m_strana;                // strana krychle
        private double m_stenova_uhlopricka;    // stěnová úhlopříčka
        private double m_telesova_uhlopricka;   // tělesová úhlopříčka

        /// <summary>
        /// Metoda výpočtu. Definuje jakým způsobem se bude tělewso počítat.
        /// </summary>
        private KrychleMetodaVypoctu m_metodaVypoctu;

        /// <summary>
        /// Konstruktor. Nastaví jednotky pro délky a jejich hodnoty.
        /// </summary>
        /// <param name="strana">Strana krychle.</param>
        /// <param name="stenova_uhlopricka">Stěnová úhlopříčka.</param>
        /// <param name="telesova_uhlopricka">Tělesová úhlopříčka.</param>
        /// <param name="jednotkyDelek">Jednotky délek</param>
        public Krychle(double strana, double stenova_uhlopricka, double telesova_uhlopricka, string jednotkyDelek)
        {
            m_strana = strana;
            m_stenova_uhlopricka = stenova_uhlopricka;
            m_telesova_uhlopricka = telesova_uhlopricka;
            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();
        }

        /// <summary>
        /// Algoritmus pro provedení výpočtu atributů tělesa.
        /// </summary>
        /// <param name="chyba">Při chybném zadání parametrů obsahuje chybovou hlášku.</param>
        /// <returns>True pokud je výpočet proveden a jsou vyplněny atributy plochy, objemu, podkladu a jednotek.</returns>
        public bool DopocitatTeleso(ref string chyba, KrychleMetodaVypoctu metodaVypoctu)
        {
            // parametry proměné metody
            m_metodaVypoctu = metodaVypoctu;

            // The face square gives the face diagonal. A rectangle with sides face diagonal × edge
            // then gives the space diagonal as its diagonal.
            Ctverec ctvStena;
            Obdelnik obdelTelVeliky;
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStrana)
            {
                // výpočet nynější metody
                ctvStena = new Ctverec(m_strana, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStena.DopocitatObrazec(ref chyba, CtvrcMetodaVypoctu.eS)) return false;
                // Example a = 1: face diagonal √2 ≈ 1.414, and the √2 × 1 rectangle has diagonal
                // √3 ≈ 1.732.
                obdelTelVeliky = new Obdelnik(ctvStena.Uhlopricka, m_strana, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obdelTelVeliky.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;
                
                // výpočet základních parametrů
                m_stenova_uhlopricka = ctvStena.Uhlopricka;
                m_telesova_uhlopricka = obdelTelVeliky.Uhlopricka;
            }
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStenovaUhlopricka)
            {
                // výpočet nynější metody
                ctvStena = new Ctverec(0, m_stenova_uhlopricka, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStena.DopocitatObrazec(ref chyba, CtvrcMetodaVypoctu.eU)) return false;

                // This rectangle pairs the given face diagonal with the edge derived from it.
                obdelTelVeliky = new Obdelnik(m_stenova_uhlopricka, ctvStena.StranaA, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obdelTelVeliky.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;

                // výpočet základních parametrů
                m_strana = ctvStena.StranaA;
                m_telesova_uhlopricka = obdelTelVeliky.Uhlopricka;
            }
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eTelesovaUhlopricka)
            {
                // výpočet strany krychle
                m_strana = m_telesova_uhlopricka / Math.Sqrt(3);

                // výpočet nynější metody
                ctvStena = new Ctverec(m_strana, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                // The edge was taken as space diagonal / √3. Example: diagonal 3 gives edge ≈
                // 1.732 and face diagonal ≈ 2.449. The square is needed here only for that face
                // diagonal.
                if (!ctvStena.DopocitatObrazec(ref chyba, CtvrcMetodaVypoctu.eS)) return false;

                obdelTelVeliky = new Obdelnik(ctvStena.Uhlopricka, m_strana, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obdelTelVeliky.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;

                // výpočet základních parametrů
                m_stenova_uhlopricka = ctvStena.Uhlopricka;
            }
            else throw new Exception("Exception: neznámá metoda výpočtu.");

            // The face is rebuilt from m_strana after every branch, so area and volume depend on
            // the edge alone, whichever input was given.
            ctvStena = new Ctverec(m_strana, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
            if (!ctvStena.DopocitatObrazec(ref chyba, CtvrcMetodaVypoctu.eS)) return false;
            ctvStena.VyznamPlochy = "Stěna";

            // Example a = 2: face 4, surface 6·4 = 24, volume 4·2 = 8.
            m_plocha = 6 * ctvStena.Plocha;
            m_objem = ctvStena.Plocha * m_strana;

            // vyčištění kolekce ploch
            m_plochy.Clear();
            // The same Ctverec instance is added six times, once per face. Changing it changes all
            // six entries.
            m_plochy.Add(ctvStena);
            m_plochy.Add(ctvStena);
            m_plochy.Add(ctvStena);
            m_plochy.Add(ctvStena);
            m_plochy.Add(ctvStena);
            m_plochy.Add(ctvStena);

            return true;
        }

        /// <summary>
        /// Vlastnost typu tělesa.
        /// </summary>
        public override string Nazev
        {
            get { return "Krychle"; }
        }

        /// <summary>
        /// Vrátí textovou informaci o atributech těles.
        /// </summary>
        /// <returns></returns>
        public override string VratVlastnosti()
        {
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStrana)
                return "A: A = " + m_strana.ToString() + " " + m_jednotkyDelky;
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStenovaUhlopricka)
                return "U1: U1 = " + m_stenova_uhlopricka.ToString() + " " + m_jednotkyDelky;
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eTelesovaUhlopricka)
                return "U2: U2 = " + m_telesova_uhlopricka.ToString() + " " + m_jednotkyDelky;

            return "-";
        }

        /// <summary>
        /// Uloží objekt do souboru a vrátí hodnotu, kterou vloží jako další záznam do souboru.
        /// </summary>
        /// <returns>Řetezec pro uložení do souboru zakončený k odřádkováním</returns>
        public override string UlozitObjekt()
        {
            // Record layout is type;method;units;value, four fields, which matches the check at
            // load. Only the value named by the method is stored.
            string str = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStrana)
                str += m_strana.ToString();
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStenovaUhlopricka)
                str += m_stenova_uhlopricka.ToString();
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eTelesovaUhlopricka)
                str += m_telesova_uhlopricka.ToString();
            else
                throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");

            return str;
        }

        /// <summary>
        /// Statická metoda, která slouží k vytvoření instance z textového řetězce. 
        /// </summary>
        /// <param name="casti"></param>
        /// <returns>Vytvořený objekt nebo hodnota null pokud dojde k chybě.</returns>
        public static Krychle VytvoritInstaciZeSouboru(string[] casti)
        {
            // Four fields are required: type, method, units and one length.
            if (casti.Length != 4)
                return null;

            string met = casti[1];
            string jednotkyDelek = casti[2];
            KrychleMetodaVypoctu metV;

            // Enum.IsDefined with a string matches member names exactly and is case-sensitive.
            if (Enum.IsDefined(typeof(KrychleMetodaVypoctu), met))
                metV = (KrychleMetodaVypoctu)Enum.Parse(typeof(KrychleMetodaVypoctu), met);
            else
                return null;

            double uTelesova = 0;
            double uStenova = 0;
            double strana = 0;

            // vytvoření instance
            if (metV == KrychleMetodaVypoctu.eStrana)
                strana = Global.ToDouble(casti[3]);
            else
                if (metV == KrychleMetodaVypoctu.eStenovaUhlopricka)
                    uStenova = Global.ToDouble(casti[3]);
                else
                    if (metV == KrychleMetodaVypoctu.eTelesovaUhlopricka)
                        uTelesova = Global.ToDouble(casti[3]);

            // The two values the method does not use stay 0.
            Krychle hra = new Krychle(strana, uStenova, uTelesova, jednotkyDelek);

            string chyba = "";
            // Success is judged by chyba being empty, not by the returned bool.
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
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStrana)
                return "Strana";
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eStenovaUhlopricka)
                return "Stěnová úhlopříčka";
            else
            if (m_metodaVypoctu == KrychleMetodaVypoctu.eTelesovaUhlopricka)
                return "Tělesová úhlopříčka";
            return "-";
        }

        #region Vlastnosti a metody

        /// <summary>
        /// Strana krychle.
        /// </summary>
        public double Strana
        {
            // Returns 0 unless telesa.bO is true.
            get { return telesa.bO == true ? m_strana : 0; }
        }

        /// <summary>
        /// Stěnová úhlopříčka.
        /// </summary>
        public double Stenova_uhlopricka
        {
            get { return telesa.bO == true ? m_stenova_uhlopricka : 0; }
        }

        /// <summary>
        /// Tělesová úhlopříčka.
        /// </summary>
        public double Telesova_uhlopricka
        {
            get { return telesa.bO == true ? m_telesova_uhlopricka : 0; }
        }

        #endregion // Vlastnosti a metody
    }
}

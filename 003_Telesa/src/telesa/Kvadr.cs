/*
 * Models a rectangular box (kvádr) and computes its dimensions, surface area and volume by
 * chaining rectangle (Obdelnik) calculations from the obrazce library. The constructor only stores
 * raw inputs. DopocitatTeleso then picks one of three input sets (A, B plus C, the face diagonal
 * over A, or the body diagonal). It derives the missing lengths, builds the six face rectangles
 * into m_plochy and fills m_plocha and m_objem. UlozitObjekt writes a semicolon record holding
 * only the chosen inputs, and VytvoritInstaciZeSouboru reads that record back and recomputes
 * everything else.
 */
using System;
using System.Collections;

using obrazce;

namespace telesa
{
    /// <summary>
    /// Třída Kvadr modeluje geometrickou prostorovou velčinu Kvadr.
    /// Dědí od abstraktní třídy Teleso, která implemenuje potřebné rozhraní.
    /// Výpočet provádí podle zadaného parametru.
    /// </summary>
    public class Kvadr : Teleso
    {
        // modelované atributy
        private double m_stranaA;
        private double m_stranaB;
        private double m_stranaC;
        /// <summary>
        /// Diagonal of the A×C face, which every branch treats as the face "over A".
        /// </summary>
        private double m_stenova_uhlopricka;
        private double m_telesova_uhlopricka;

        /// <summary>
        /// Metoda výpočtu. Definuje jakým způsobem se bude tělewso počítat.
        /// </summary>
        private KvadrMetodaVypoctu m_metodaVypoctu;

        /// <summary>
        /// Konstruktor. Nastaví jednotky pro délky a jejich hodnoty.
        /// </summary>
        /// <param name="stranaA">Strana základny obdélníku.</param>
        /// <param name="stranaB">Strana základny obdélníku.</param>
        /// <param name="stranaC">Jednotse strany pro ostatní stěny obdélníku</param>
        /// <param name="stenova_uhlopricka">Stěnová úhlopříčka.</param>
        /// <param name="telesova_uhlopricka">Tělesová úhlopříčka.</param>
        /// <param name="jednotkyDelek">Jednotky délek</param>
        public Kvadr(double stranaA, double stranaB, double stranaC, double stenova_uhlopricka, double telesova_uhlopricka, string jednotkyDelek)
        {
            // Only the inputs of the calculation method chosen later matter; the other fields may
            // be 0 until DopocitatTeleso fills them in.
            m_stranaA = stranaA;
            m_stranaB = stranaB;
            m_stranaC = stranaC;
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
        public bool DopocitatTeleso(ref string chyba, KvadrMetodaVypoctu metodaVypoctu)
        {
            // parametry proměné metody
            m_metodaVypoctu = metodaVypoctu;

            // ctvStenaA and ctvStenaB are both A×B bases, ctvStenaC is the A×C face, and
            // obdelKvadr is the B×C face.
            Obdelnik ctvStenaA, ctvStenaB, ctvStenaC, obdelTelesovaUhlopricka,obdelKvadr;
            // Each branch returns false as soon as one rectangle calculation fails, with chyba set
            // by it; fields set before that point stay changed and m_plochy keeps its old content.
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABC)
            {
                // výpočet nynější metody
                ctvStenaA = new Obdelnik(m_stranaA, m_stranaB, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStenaA.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;
                ctvStenaC = new Obdelnik(m_stranaA, m_stranaC, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStenaC.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;
                // The A×C face diagonal and side B form a right triangle whose other diagonal is
                // the body diagonal, e.g. A=3, C=4 gives 5, and with B=12 it gives 13.
                obdelTelesovaUhlopricka = new Obdelnik(ctvStenaC.Uhlopricka, m_stranaB, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obdelTelesovaUhlopricka.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;

                // výpočet základních parametrů
                m_stenova_uhlopricka = ctvStenaC.Uhlopricka;
                m_telesova_uhlopricka = obdelTelesovaUhlopricka.Uhlopricka;
            }
            else
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eSranaABStenovaUhlopricka)
            {
                // výpočet nynější metody
                ctvStenaA = new Obdelnik(m_stranaA, m_stranaB, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStenaA.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;

                // Side A together with the face diagonal yields the missing side C as StranaB,
                // e.g. A=3, Us=5 gives C=4.
                ctvStenaC = new Obdelnik(m_stranaA, 0, m_stenova_uhlopricka, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStenaC.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSU)) return false;

                obdelTelesovaUhlopricka = new Obdelnik(ctvStenaC.Uhlopricka, m_stranaB, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!obdelTelesovaUhlopricka.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;

                // výpočet základních parametrů
                m_stranaC = ctvStenaC.StranaB;
                m_telesova_uhlopricka = obdelTelesovaUhlopricka.Uhlopricka;
            }
            else
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABTelesovaUhlopricka)
            {
                // výpočet nynější metody
                ctvStenaA = new Obdelnik(m_stranaA, m_stranaB, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStenaA.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;

                // Side B and the body diagonal yield the A×C face diagonal as StranaB, e.g. B=12,
                // Ut=13 gives 5, and the next rectangle then turns A=3 and 5 into C=4.
                obdelTelesovaUhlopricka = new Obdelnik(m_stranaB, 0, m_telesova_uhlopricka,m_jednotkyDelky,DEFAULTNI_JEDNOTKY_UHLU);
                if (!obdelTelesovaUhlopricka.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSU)) return false;

                ctvStenaC = new Obdelnik(m_stranaA, 0, obdelTelesovaUhlopricka.StranaB, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
                if (!ctvStenaC.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSU)) return false;

                // výpočet základních parametrů
                m_stranaC = ctvStenaC.StranaB;
                m_stenova_uhlopricka = obdelTelesovaUhlopricka.StranaB;
            }

            else throw new Exception("Exception: neznámá metoda výpočtu.");

            // From here on A, B and C are all known whichever branch ran, so the remaining faces
            // are built from them directly.
            ctvStenaA.VyznamPlochy = "Podstava";
            ctvStenaC.VyznamPlochy = "Boční stěna nad A";
            // A second, separate A×B base, so the two bases are distinct objects in m_plochy.
            ctvStenaB = new Obdelnik(m_stranaA, m_stranaB, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
            if (!ctvStenaB.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;
            ctvStenaB.VyznamPlochy = "Podstava";
            obdelKvadr = new Obdelnik(m_stranaB, m_stranaC, 0, m_jednotkyDelky, DEFAULTNI_JEDNOTKY_UHLU);
            if (!obdelKvadr.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS)) return false;
            obdelKvadr.VyznamPlochy = "Boční stěna nad B";

            // Sum of 2·AB + 2·AC + 2·BC, e.g. A=3, B=12, C=4 gives 72 + 24 + 96 = 192.
            m_plocha = ctvStenaA.Plocha + ctvStenaB.Plocha + 2 * ctvStenaC.Plocha + 2 * obdelKvadr.Plocha;
            // Base area times height C, e.g. 36 · 4 = 144 for the same box.
            m_objem = ctvStenaA.Plocha * m_stranaC;

            // vyčištění kolekce ploch
            m_plochy.Clear();
            m_plochy.Add(ctvStenaA);
            m_plochy.Add(ctvStenaB);
            // The same ctvStenaC instance is added twice, once for each opposite side face, so the
            // list holds one reference twice; obdelKvadr below is handled the same way.
            m_plochy.Add(ctvStenaC);
            m_plochy.Add(ctvStenaC);
            m_plochy.Add(obdelKvadr);
            m_plochy.Add(obdelKvadr);

            return true;
        }

        /// <summary>
        /// Vlastnost typu tělesa.
        /// </summary>
        public override string Nazev
        {
            get { return "Kvádr"; }
        }

        /// <summary>
        /// Vrátí textovou informaci o atributech těles.
        /// </summary>
        /// <returns></returns>
        public override string VratVlastnosti()
        {
            // The text shows the inputs of the chosen method, not the derived lengths.
            string jednotka = " " + m_jednotkyDelky;
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABC)
                return "ABC: A = " + m_stranaA.ToString() + jednotka + ", B = " + m_stranaB.ToString() + jednotka + ", C = " + m_stranaC.ToString() + jednotka;
            else
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eSranaABStenovaUhlopricka)
                return "ABUs: A = " + m_stranaA.ToString() + jednotka + ", B = " + m_stranaB.ToString() + jednotka + ", Us = " + m_stenova_uhlopricka.ToString() + jednotka;
            else
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABTelesovaUhlopricka)
                return "ABUt: A = " + m_stranaA.ToString() + jednotka + ", B = " + m_stranaB.ToString() + jednotka + ", Ut = " + m_telesova_uhlopricka.ToString() + jednotka;

            return "-";
        }

        /// <summary>
        /// Uloží objekt do souboru a vrátí hodnotu, kterou vloží jako další záznam do souboru.
        /// </summary>
        /// <returns>Řetezec pro uložení do souboru zakončený k odřádkováním</returns>
        public override string UlozitObjekt()
        {
            // Record layout is type name; method name; units; then three numbers, six parts in
            // total, matching the indexes read in VytvoritInstaciZeSouboru.
            string str = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABC)
                str += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" + m_stranaC.ToString();
            else
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eSranaABStenovaUhlopricka)
                str += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" + m_stenova_uhlopricka.ToString();
            else
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABTelesovaUhlopricka)
                str += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" + m_telesova_uhlopricka.ToString();
            else
                throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");

            return str;
        }

        /// <summary>
        /// Statická metoda, která slouží k vytvoření instance z textového řetězce. 
        /// </summary>
        /// <param name="casti"></param>
        /// <returns>Vytvořený objekt nebo hodnota null pokud dojde k chybě.</returns>
        public static Kvadr VytvoritInstaciZeSouboru(string[] casti)
        {
            // A record with any other number of parts is rejected with null.
            if (casti.Length != 6)
                return null;

            string met = casti[1];
            string jednotkyDelek = casti[2];
            KvadrMetodaVypoctu metV;

            // Enum.IsDefined with a string matches enum member names, so the method name written
            // by UlozitObjekt is accepted as it stands; anything else gives null.
            if (Enum.IsDefined(typeof(KvadrMetodaVypoctu), met))
                metV = (KvadrMetodaVypoctu)Enum.Parse(typeof(KvadrMetodaVypoctu), met);
            else
                return null;

            // Values not belonging to the chosen method stay 0 and are passed to the constructor
            // as such.
            double stranaA = 0;
            double stranaB = 0;
            double stranaC = 0;
            double stenovaUhlopricka = 0;
            double telesovaUhlopricka = 0;

            // vytvoření instance
            if (metV == KvadrMetodaVypoctu.eStranaABC)
            {
                stranaA = Global.ToDouble(casti[3]);
                stranaB = Global.ToDouble(casti[4]);
                stranaC = Global.ToDouble(casti[5]);
            }
            else
                if (metV == KvadrMetodaVypoctu.eSranaABStenovaUhlopricka)
                {
                    stranaA = Global.ToDouble(casti[3]);
                    stranaB = Global.ToDouble(casti[4]);
                    stenovaUhlopricka = Global.ToDouble(casti[5]);
                }
                else
                    if (metV == KvadrMetodaVypoctu.eStranaABTelesovaUhlopricka)
                    {
                        stranaA = Global.ToDouble(casti[3]);
                        stranaB = Global.ToDouble(casti[4]);
                        telesovaUhlopricka = Global.ToDouble(casti[5]);
                    }
                    
            // Lengths absent from the record are recomputed here, because UlozitObjekt stores only
            // the inputs of the chosen method.
            Kvadr hra = new Kvadr(stranaA, stranaB, stranaC, stenovaUhlopricka, telesovaUhlopricka, jednotkyDelek);

            string chyba = "";
            // The boolean result is not used; success is judged only by whether chyba stays empty.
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
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABC)
                return "Strana a, strana b, strana c";
            else
            if (m_metodaVypoctu == KvadrMetodaVypoctu.eSranaABStenovaUhlopricka)
                return "Strana a, strana b, stěnová úhlopříčka nad a";
            else
                if (m_metodaVypoctu == KvadrMetodaVypoctu.eStranaABTelesovaUhlopricka)
                return "Strana a, strana b, tělesová úhlopříčka";
            return "-";
        }

        #region Vlastnosti a metody

        /// <summary>
        /// Strana a kvádru.
        /// </summary>
        public double StranaA
        {
            // Every dimension getter returns its field only while telesa.bO is true, and 0
            // otherwise.
            get { return telesa.bO == true ? m_stranaA : 0; }
        }

        /// <summary>
        /// Strana b kvádru.
        /// </summary>
        public double StranaB
        {
            get { return telesa.bO == true ? m_stranaB : 0; }
        }

        /// <summary>
        /// Strana c kvádru.
        /// </summary>
        public double StranaC
        {
            get { return telesa.bO == true ? m_stranaC : 0; }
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

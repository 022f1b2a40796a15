/*
 * Models a square from either its side or its diagonal, selected by a CtvrcMetodaVypoctu value.
 * The constructor stores both lengths. DopocitatObrazec then validates the chosen one, derives the
 * other, and fills the inherited m_obvod and m_plocha. UlozitObjekt writes a semicolon-separated
 * record holding only the chosen length, and VytvoritInstaciZeSouboru rebuilds the square from it
 * by calling the constructor and then DopocitatObrazec. Results and length getters return 0 while
 * obrazce.bO is false.
 */
using System;

namespace obrazce
{
    public class Ctverec : Obrazec
    {
        private CtvrcMetodaVypoctu m_metodaVypoctu;
        private double m_stranaA;
        private double m_uhlopricka;

        public Ctverec(double strA, double uhlopricka, string jednDelky, string jednUhlu) : base(jednDelky, jednUhlu)
        {
            m_stranaA = strA;
            m_uhlopricka = uhlopricka;
        }

        /// <summary>
        /// The method is stored before validation, so it stays set even when false is returned. A
        /// zero or negative input length fails with a message, and an undefined method throws.
        /// Example: side 3 gives diagonal 3·√2 ≈ 4.2426, perimeter 12 and area 9.
        /// </summary>
        public bool DopocitatObrazec(ref string errorMessage, CtvrcMetodaVypoctu metodaVypoctu)
        {
            m_metodaVypoctu = metodaVypoctu;

            if (metodaVypoctu == CtvrcMetodaVypoctu.eS)
            {
                if (m_stranaA <= 0)
                {
                    errorMessage = "Nebyla správně zadána délka strany čtverce.";
                    return false;
                }

                m_uhlopricka = m_stranaA * Math.Sqrt(2);
            }
            else if (metodaVypoctu == CtvrcMetodaVypoctu.eU)
            {
                if (m_uhlopricka <= 0)
                {
                    errorMessage = "Nebyla správně zadána délka úhlopříčky čtverce.";
                    return false;
                }

                // Inverts d = a·√2. Example: diagonal 4 gives √(16/2) = √8 ≈ 2.8284.
                m_stranaA = Math.Sqrt((m_uhlopricka*m_uhlopricka)/2);
            }
            else throw new Exception("Exception: neznámá metoda výpočtu.");

            // Runs only after both lengths are set, because perimeter and area use m_stranaA
            // alone.
            m_obvod = SpocitatObvod();
            m_plocha = SpocitatPlochu();
            return true;
        }

        private double SpocitatObvod()
        {
            if (obrazce.bO == false) return 0;
            return m_stranaA * 4;
        }

        private double SpocitatPlochu()
        {
            if (obrazce.bO == false) return 0;
            return m_stranaA * m_stranaA;
        }

        public double StranaA
        {
            get { return obrazce.bO == false ? 0 : m_stranaA; } 
        }

        public double Uhlopricka 
        {
            get { return obrazce.bO == false ? 0 : m_uhlopricka; } 
        }

        public override String Nazev
        {
            get { return "Čtverec"; }
        }

        public override String VratVlastnosti()
        {
            // Shows only the input length, rounded to 8 decimals.
            if (m_metodaVypoctu == CtvrcMetodaVypoctu.eS) return "S: S = " + Math.Round(m_stranaA, 8) + " " + m_jednotkyDelky;
            else return "U: Ú = " + Math.Round(m_uhlopricka, 8) + " " + m_jednotkyDelky;
        }

        public CtvrcMetodaVypoctu MetodaVypoctu
        {
            get { return m_metodaVypoctu; }
        }

        public override String UlozitObjekt()
        {
            // Fields are type name, method name, length unit, angle unit, then the single input
            // length, which is the layout read back by VytvoritInstaciZeSouboru.
            String vysledek = GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";" + m_jednotkyUhlu + ";";

            if (m_metodaVypoctu == CtvrcMetodaVypoctu.eS) vysledek += m_stranaA.ToString();
            else if (m_metodaVypoctu == CtvrcMetodaVypoctu.eU) vysledek += m_uhlopricka.ToString();
            else throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");

            return vysledek;
        }

        public static Ctverec VytvoritInstaciZeSouboru(String[] casti)
        {
            //Formát vstupních dat: 0: Classname, 1: m_metodaVypoctu, 2: m_jednotkyDelky, 3: m_jednotkyUhlu, 4: m_stranaA nebo úhlopříčka

            if (casti.Length != 5) return null;

            var metodaVstup = casti[1];
            var jednDelky = casti[2];
            var jednUhlu = casti[3];

            CtvrcMetodaVypoctu metodaVypoctu;
            // Enum.IsDefined with a string matches member names exactly and case-sensitively, so
            // any other spelling yields null.
            if (Enum.IsDefined(typeof (CtvrcMetodaVypoctu), metodaVstup)) 
                metodaVypoctu = (CtvrcMetodaVypoctu)Enum.Parse(typeof(CtvrcMetodaVypoctu), metodaVstup);
            else return null;

            double stranaA = 0, uhlopricka = 0;
            if(metodaVypoctu == CtvrcMetodaVypoctu.eS) stranaA = Global.ToDouble(casti[4]);
            else if (metodaVypoctu == CtvrcMetodaVypoctu.eU) uhlopricka= Global.ToDouble(casti[4]);

            var ctverec = new Ctverec(stranaA, uhlopricka, jednDelky, jednUhlu);

            string errorMessage = "";
            // Failure is detected through the message and not the return value. Since the message
            // starts empty, any rejected length makes this method return null.
            ctverec.DopocitatObrazec(ref errorMessage, metodaVypoctu);

            if (errorMessage != "") return null;

            return ctverec;
        }

        public override String VratPopisPouziteMetodyVypoctu()
        {
            if (m_metodaVypoctu == CtvrcMetodaVypoctu.eS) return "Strana";
            if (m_metodaVypoctu == CtvrcMetodaVypoctu.eU) return "Úhlopříčka";
            return "-";
        }
    }
}

/*
 * Models a right prism whose base is a triangle given by three sides, plus a height.
 * DopocitatTeleso solves the triangle, adds a second identical base and one rectangle per side,
 * and stores surface, volume and the five faces in inherited fields. The remaining members format,
 * serialize and reload by switching on the saved method, and reloading reruns the calculation.
 * Public size getters return 0 unless telesa.bO is true.
 */
using System;
using System.Collections;
using obrazce;
using melnoTix;
using Global = obrazce.Global;

namespace telesa
{
    /// <summary>
    /// Třídní reprezentuje trojboký kolmý hranol.
    /// </summary>
    public class TrojbokyHranol : Teleso
    {
        // rozměry hranolu
        private double m_vyska;
        /// <summary>
        /// Triangle sides, which are also the widths of the three side walls.
        /// </summary>
        private double m_stranaA;
        private double m_stranaB;
        private double m_stranaC;

        /// <summary>
        /// Set at the start of DopocitatTeleso before any check, so even a failing call changes
        /// what is reported and serialized.
        /// </summary>
        private TrojbokyHranolMetodaVypoctu m_metodaVypoctu;

        
        /// <summary>
        /// Konstruktor třídy.
        /// </summary>
        /// <param name="stranaA"></param>
        /// <param name="stranaB"></param>
        /// <param name="stranaC"></param>
        /// <param name="vyska"></param>
        /// <param name="jednotkyDelek"></param>
        public TrojbokyHranol(double stranaA, double stranaB, double stranaC, double vyska, string jednotkyDelek)
        {
            // Stores the inputs and an empty face list; DopocitatTeleso must run before surface,
            // volume or faces mean anything.
            m_stranaA = stranaA;
            m_stranaB = stranaB;
            m_stranaC = stranaC;
            m_vyska = vyska;
            m_jednotkyDelky = jednotkyDelek;
            m_plochy = new ArrayList();

        }

        /// <summary>
        /// Provede dopočítaní tělesa podle zvolené metody výpočtu.
        /// </summary>
        /// <param name="chyba">Řetězec, do kterého se zapíše případný text chyby.</param>
        /// <param name="metodaVypoctu">Zvolená metoda výpočtu tělesa.</param>
        /// <returns>Vrací true/false podle toho, zda se podařilo dopočítat zadanou metodou výpočtu.</returns>
        public bool DopocitatTeleso(ref string chyba, TrojbokyHranolMetodaVypoctu metodaVypoctu)
        {
            m_metodaVypoctu = metodaVypoctu;

            // Declared outside the switch; the throwing default case is what leaves it definitely
            // assigned afterwards.
            Trojuhelnik trojuh1;

            switch (m_metodaVypoctu)
            {
                case TrojbokyHranolMetodaVypoctu.eStranyVyska:
                    // dotopopočet hodnot zadaného trojúhelníka
                    trojuh1 = new Trojuhelnik(m_stranaA, m_stranaB,m_stranaC, 0, 0, 0, 0, 0, 0, m_jednotkyDelky, "°");
                    // Solving the base first makes invalid side lengths end the calculation before
                    // anything is stored.
                    if (trojuh1.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS) == false) { return false; }
                    break;

                default:
                    throw new Exception("Exception: neznámá metoda výpočtu.");
            }

            trojuh1.VyznamPlochy = "Podstava";
            // The second base is a separate object, solved again, so both bases appear in
            // m_plochy.
            Trojuhelnik trojuh2 = new Trojuhelnik(m_stranaA, m_stranaB, m_stranaC , 0, 0, 0, 0, 0, 0, m_jednotkyDelky, "°");
            if (trojuh2.DopocitatObrazec(ref chyba, TrjuhMetodaVypoctu.eSSS) == false) { return false; }
            trojuh2.VyznamPlochy = "Podstava";

            

            // Each side wall is a rectangle of one triangle side by the height.
            Obdelnik obdelnikBokA = new Obdelnik(m_stranaA, m_vyska, 0, m_jednotkyDelky, "°");
            if (obdelnikBokA.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) == false) { return false; }
            obdelnikBokA.VyznamPlochy = "Boční stěna A";

            Obdelnik obdelnikBokB = new Obdelnik(m_stranaB, m_vyska, 0, m_jednotkyDelky, "°");
            if (obdelnikBokB.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) == false) { return false; }
            obdelnikBokB.VyznamPlochy = "Boční stěna B";

            Obdelnik obdelnikBokC = new Obdelnik(m_stranaC, m_vyska, 0, m_jednotkyDelky, "°");
            if (obdelnikBokC.DopocitatObrazec(ref chyba, ObdlnMetodaVypoctu.eSS) == false) { return false; }
            obdelnikBokC.VyznamPlochy = "Boční stěna C";


            // Surface is two bases plus perimeter times height: sides 3, 4, 5 with height 10 give
            // 6+6+30+40+50=132.
            m_plocha = trojuh1.Plocha + trojuh2.Plocha + obdelnikBokA.Plocha + obdelnikBokB.Plocha + obdelnikBokC.Plocha;
            // Volume is base area times height, 6·10=60 in that example.
            m_objem = trojuh1.Plocha * m_vyska;
            // Cleared first so repeated calls replace the faces; the order is both bases, then
            // walls A, B, C.
            m_plochy.Clear();
            m_plochy.Add(trojuh1);
            m_plochy.Add(trojuh2);
            m_plochy.Add(obdelnikBokA);
            m_plochy.Add(obdelnikBokB);
            m_plochy.Add(obdelnikBokC);

            return true;
        }

        public override string Nazev
        {
            get { return "Trojboký kolmý hranol"; }
        }
        public override string VratVlastnosti()
        {
            // double.ToString writes values with the current culture's decimal separator.
            string jednotka = " " + m_jednotkyDelky;

            switch (m_metodaVypoctu)
            {
                case TrojbokyHranolMetodaVypoctu.eStranyVyska:                   
                    return "SSSV: a = " + m_stranaA.ToString() + jednotka + ", b = " + m_stranaB.ToString() + jednotka + ", c = " + m_stranaC.ToString() + jednotka + ", v = " + m_vyska.ToString() + jednotka;
                    

                default:
                    return "-";
            }

        }

        public override string UlozitObjekt()
        {
            // Layout is type; method; units; a; b; c; v, seven fields, which
            // VytvoritInstaciZeSouboru checks for.
            string serializedData = this.GetType().Name + ";" + m_metodaVypoctu.ToString() + ";" + m_jednotkyDelky + ";";
            switch (m_metodaVypoctu)
            {
                case TrojbokyHranolMetodaVypoctu.eStranyVyska:
                    serializedData += m_stranaA.ToString() + ";" + m_stranaB.ToString() + ";" + m_stranaC.ToString() + ";" + m_vyska.ToString();
                    break;

                default:
                    throw new Exception("Exception: Serializace objektu - Zvolena neznámá metoda výpočtu");
            }

            return serializedData;
        }

        /// <summary>
        /// Reads sides and height back from positions 3 to 6 and recalculates. Returns null on a
        /// wrong length, an unknown method name or a non-empty error text; casti[0] is not checked.
        /// </summary>
        public static TrojbokyHranol VytvoritInstaciZeSouboru(string[] casti)
        {
            if (casti.Length != 7) { return null; }

            string jednotkyDelky = casti[2];

            if (Enum.IsDefined(typeof(TrojbokyHranolMetodaVypoctu), casti[1]) == true)
            {
                TrojbokyHranolMetodaVypoctu metoda = (TrojbokyHranolMetodaVypoctu)Enum.Parse(typeof(TrojbokyHranolMetodaVypoctu), casti[1]);

                double vyska = 0;
                double stranaA = 0;
                double stranaB = 0;
                double stranaC = 0;
                
                switch (metoda)
                {
                    case TrojbokyHranolMetodaVypoctu.eStranyVyska:
                        stranaA = Global.ToDouble(casti[3]);
                        stranaB = Global.ToDouble(casti[4]);
                        stranaC = Global.ToDouble(casti[5]);
                        vyska = Global.ToDouble(casti[6]);
                        break;
                       

                    // A defined method not handled here leaves all values at 0, and
                    // DopocitatTeleso then throws for it.
                    default:
                        break;
                }

                TrojbokyHranol instanceObjektu = new TrojbokyHranol(stranaA,stranaB,stranaC, vyska, jednotkyDelky);
                string chybaVypoctu = "";
                // Only the error text decides success; the returned bool is not read.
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
                case TrojbokyHranolMetodaVypoctu.eStranyVyska:
                    return "Strana a, strana b, strana c, výška";

                default:
                    return "-";
            }
        }

        /// <summary>
        /// Each getter returns 0 unless telesa.bO is true.
        /// </summary>
        public double Vyska
        {
            get { if (telesa.bO == false) { return 0; } else { return m_vyska; } }
        }
        public double StranaA
        {
            get { if (telesa.bO == false) { return 0; } else { return m_stranaA; } }
        }
        public double StranaB
        {
            get { if (telesa.bO == false) { return 0; } else { return m_stranaB; } }
        }
        public double StranaC
        {
            get { if (telesa.bO == false) { return 0; } else { return m_stranaC; } }
        }
        
        
        
       


    }
}

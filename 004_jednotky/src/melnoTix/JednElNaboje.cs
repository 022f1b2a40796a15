/*
 * Converts electric charge between coulomb, millicoulomb, microcoulomb, ampere-second and
 * ampere-hour. Display keys map to canonical names, where only μC differs (as mikroC), and a
 * second table holds Czech names for display. VratHodnotu resolves both keys and converts through
 * coulombs: one step for pairs with C, and two steps otherwise.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednElNaboje
    {
        /// <summary>
        /// Maps each display key to the canonical name that the branches compare.
        /// </summary>
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();

        public JednElNaboje()
        {
            m_mapaJednotek.Add("C", "C");
            m_mapaJednotek.Add("mC", "mC");
            m_mapaJednotek.Add("μC", "mikroC");
            m_mapaJednotek.Add("As", "As");
            m_mapaJednotek.Add("Ah", "Ah");
            
            m_mapaPopisu.Add("C", "coulomb");
            m_mapaPopisu.Add("mC", "milicoulomb");
            m_mapaPopisu.Add("μC", "mikrocoulomb");
            m_mapaPopisu.Add("As", "ampér sekunda");
            m_mapaPopisu.Add("Ah", "ampér hodina");
        
        }

        /// <summary>
        /// Builds a new list of display keys on every read. The order is the Hashtable's, not the
        /// constructor's.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                IDictionaryEnumerator IE = m_mapaJednotek.GetEnumerator();
                ArrayList myList = new ArrayList();
                while (IE.MoveNext())
                {
                    myList.Add(IE.Key.ToString());
                }
                return myList;
            }
        }
        /// <summary>
        /// Returns the shared table itself, not a copy.
        /// </summary>
        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        /// <summary>
        /// The coulomb is the hub that VratHodnotu passes every pair through.
        /// </summary>
        public string JmenoSIjednotky
        {
            get { return "C"; }
        }
        
        //konvertovani jednotek
        private double mCtoC(double mC)
        {
            return mC / 1000; 
        }
        private double CtomC(double C)
        {
            return C * 1000;
        }

        private double mikroCtoC(double mikroC)
        {
            return mikroC / 1000000;
        }
        private double CtomikroC(double C)
        {
            return C * 1000000;
        }

        /// <summary>
        /// One ampere-second is one coulomb, so both directions return the value unchanged.
        /// </summary>
        private double AstoC(double As)
        {
            return As; 
        }
        private double CtoAs(double C)
        {
            return C; 
        }

        /// <summary>
        /// An hour is 3600 s, so 1 Ah is 3600 C.
        /// </summary>
        private double AhtoC(double Ah)
        {
            return Ah * 3600;
        }
        private double CtoAh(double C)
        {
            return C / 3600;
        }

        /// <summary>
        /// Takes the target key, the source key and the value. Returns 0 when jednotky.bO is false,
        /// returns the value unchanged for equal keys even if they are unknown, and returns -9999
        /// for an unknown key.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            if (!jednotky.bO)
                return 0;
            else
            {
                //stejna jednotka
                if (puvodniJednotka == novaJednotka)
                    return puvodniHodnota;

                if (!m_mapaJednotek.Contains(puvodniJednotka))
                    return -9999;
                if (!m_mapaJednotek.Contains(novaJednotka))
                    return -9999;
                
                //z C
                string l_novaJednotka = (string)m_mapaJednotek[novaJednotka];
                string l_puvodniJednotka = (string)m_mapaJednotek[puvodniJednotka];
                
                // Pairs with C need one helper.
                if (l_puvodniJednotka == "mC" && l_novaJednotka == "C")
                    return mCtoC(puvodniHodnota);
                if (l_puvodniJednotka == "C" && l_novaJednotka=="mC")
                    return CtomC(puvodniHodnota);

                if (l_puvodniJednotka == "mikroC" && l_novaJednotka == "C")
                    return mikroCtoC(puvodniHodnota);
                if (l_puvodniJednotka == "C" && l_novaJednotka=="mikroC")
                    return CtomikroC(puvodniHodnota);

                if (l_puvodniJednotka == "As" && l_novaJednotka == "C")
                    return AstoC(puvodniHodnota);
                if (l_puvodniJednotka == "C" && l_novaJednotka=="As")
                    return CtoAs(puvodniHodnota);

                if (l_puvodniJednotka == "Ah" && l_novaJednotka == "C")
                    return AhtoC(puvodniHodnota);
                if (l_puvodniJednotka == "C" && l_novaJednotka=="Ah")
                    return CtoAh(puvodniHodnota);

                //mC
                if (l_puvodniJednotka == "mikroC" && l_novaJednotka == "mC")
                {
                    // Other pairs go to coulombs first and then to the target. For example, 500 μC
                    // is 0.0005 C, which is then 0.5 mC.
                    double hodnota = mikroCtoC(puvodniHodnota); 
                    return CtomC(hodnota);
                }
                if (l_puvodniJednotka == "mC" && l_novaJednotka=="mikroC")
                {
                    double hodnota = mCtoC(puvodniHodnota); 
                    return CtomikroC(hodnota);
                }

                if (l_puvodniJednotka == "As" && l_novaJednotka == "mC")
                { 
                    double hodnota = AstoC(puvodniHodnota); 
                    return CtomC(hodnota);
                }
                if (l_puvodniJednotka == "mC" && l_novaJednotka=="As")
                { 
                    double hodnota = mCtoC(puvodniHodnota); 
                    return CtoAs(hodnota);
                }

                if (l_puvodniJednotka == "Ah" && l_novaJednotka == "mC")
                { 
                    // For example, 2 Ah is 7200 C, which is then 7,200,000 mC.
                    double hodnota = AhtoC(puvodniHodnota); 
                    return CtomC(hodnota);
                }
                if (l_puvodniJednotka == "mC" && l_novaJednotka=="Ah")
                { 
                    double hodnota = mCtoC(puvodniHodnota); 
                    return CtoAh(hodnota);
                }

                if (l_puvodniJednotka == "As" && l_novaJednotka == "mikroC")
                { 
                    double hodnota = AstoC(puvodniHodnota); 
                    return CtomikroC(hodnota);
                }
                if (l_puvodniJednotka == "mikroC" && l_novaJednotka=="As")
                { 
                    double hodnota = mikroCtoC(puvodniHodnota); 
                    return CtoAs(hodnota);
                }

                if (l_puvodniJednotka == "Ah" && l_novaJednotka == "mikroC")
                { 
                    double hodnota = AhtoC(puvodniHodnota); 
                    return CtomikroC(hodnota);
                }
                if (l_puvodniJednotka == "mikroC" && l_novaJednotka=="Ah")
                { 
                    double hodnota = mikroCtoC(puvodniHodnota); 
                    return CtoAh(hodnota);
                }

                if (l_puvodniJednotka == "Ah" && l_novaJednotka == "As")
                { 
                    // Because As equals C, 1 Ah gives 3600 As.
                    double hodnota = AhtoC(puvodniHodnota); 
                    return CtoAs(hodnota);
                }
                if (l_puvodniJednotka == "As" && l_novaJednotka=="Ah")
                { 
                    double hodnota = AstoC(puvodniHodnota); 
                    return CtoAh(hodnota);
                }
                // All ten pairs of the five units are covered in both directions, so this is
                // reached only for a canonical name without branches.
                return -9999;
            }
        }
    }
}

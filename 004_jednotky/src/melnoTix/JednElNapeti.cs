/*
 * Converts voltage between megavolt, kilovolt, volt, millivolt and microvolt. Display keys map to
 * canonical names, where only μV differs (as mikroV), and a second table holds Czech names for
 * display. VratHodnotu resolves both keys and routes every conversion through volts. It uses one
 * helper when a side is V, and two helpers otherwise.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednElNapeti
    {
        /// <summary>
        /// Maps each display key to the canonical name that the branches compare.
        /// </summary>
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();

        public JednElNapeti()
        {
            m_mapaJednotek.Add("MV", "MV");
            m_mapaJednotek.Add("kV", "kV");
            m_mapaJednotek.Add("V", "V");
            m_mapaJednotek.Add("mV", "mV");
            m_mapaJednotek.Add("μV", "mikroV");
            
            m_mapaPopisu.Add("MV", "megavolt");
            m_mapaPopisu.Add("kV", "kilovolt");
            m_mapaPopisu.Add("V", "volt");
            m_mapaPopisu.Add("mV", "milivolt");
            m_mapaPopisu.Add("μV", "mikrovolt");
        }
        /// <summary>
        /// Builds a new list of display keys on every read, in Hashtable enumeration order.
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
        /// Returns the live table, so changes made by a caller are visible to everyone.
        /// </summary>
        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        /// <summary>
        /// The volt is the hub unit that every two-step conversion passes through.
        /// </summary>
        public string JmenoSIjednotky
        {
            get { return "V"; }
        }


        //konvertovani jednotek
        private double MVtoV(double MV)
        {
            // 1 MV is 1,000,000 V.
            return MV * 1000000; 
        }
        private double VtoMV(double V)
        {
            return V/1000000;
        }
        private double kVtoV(double kV)
        {
            return kV * 1000; 
        }
        private double VtokV(double V)
        {
            return V / 1000; 
        }

        private double mVtoV(double mV)
        {
            return mV / 1000;
        }
        private double VtomV(double V)
        {
            return V * 1000;
        }

        private double mikroVtoV(double mikroV)
        {
            return mikroV / 1000000;
        }
        private double VtomikroV(double V)
        {
            return V * 1000000;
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
                
                //z V
                string l_novaJednotka = (string)m_mapaJednotek[novaJednotka];
                string l_puvodniJednotka = (string)m_mapaJednotek[puvodniJednotka];
                
                // Pairs with V convert in a single step.
                if (l_puvodniJednotka == "MV" && l_novaJednotka == "V")
                    return MVtoV(puvodniHodnota);
                if (l_puvodniJednotka == "V" && l_novaJednotka=="MV")
                    return VtoMV(puvodniHodnota);

                if (l_puvodniJednotka == "kV" && l_novaJednotka == "V")
                    return kVtoV(puvodniHodnota);
                if (l_puvodniJednotka == "V" && l_novaJednotka=="kV")
                    return VtokV(puvodniHodnota);

                if (l_puvodniJednotka == "mV" && l_novaJednotka == "V")
                    return mVtoV(puvodniHodnota);
                if (l_puvodniJednotka == "V" && l_novaJednotka=="mV")
                    return VtomV(puvodniHodnota);

                if (l_puvodniJednotka == "mikroV" && l_novaJednotka == "V")
                    return mikroVtoV(puvodniHodnota);
                if (l_puvodniJednotka == "V" && l_novaJednotka=="mikroV")
                    return VtomikroV(puvodniHodnota);

                //kV
                if (l_puvodniJednotka == "kV" && l_novaJednotka == "MV")
                {
                    // Other pairs go to volts first. For example, 5 kV is 5000 V, which is then
                    // 0.005 MV.
                    double hodnota = kVtoV(puvodniHodnota); 
                    return VtoMV(hodnota);
                }
                if (l_puvodniJednotka == "MV" && l_novaJednotka=="kV")
                {
                    double hodnota = MVtoV(puvodniHodnota); 
                    return VtokV(hodnota);
                }

                //mV
                if (l_puvodniJednotka == "mV" && l_novaJednotka == "MV")
                { 
                    double hodnota = mVtoV(puvodniHodnota); 
                    return VtoMV(hodnota);
                }
                if (l_puvodniJednotka == "MV" && l_novaJednotka=="mV")
                { 
                    double hodnota = MVtoV(puvodniHodnota); 
                    return VtomV(hodnota);
                }

                if (l_puvodniJednotka == "mikroV" && l_novaJednotka == "MV")
                { 
                    double hodnota = mikroVtoV(puvodniHodnota); 
                    return VtoMV(hodnota);
                }
                if (l_puvodniJednotka == "MV" && l_novaJednotka=="mikroV")
                { 
                    double hodnota = MVtoV(puvodniHodnota); 
                    return VtomikroV(hodnota);
                }

                if (l_puvodniJednotka == "mV" && l_novaJednotka == "kV")
                { 
                    double hodnota = mVtoV(puvodniHodnota); 
                    return VtokV(hodnota);
                }
                if (l_puvodniJednotka == "kV" && l_novaJednotka=="mV")
                { 
                    double hodnota = kVtoV(puvodniHodnota); 
                    return VtomV(hodnota);
                }

                if (l_puvodniJednotka == "mikroV" && l_novaJednotka == "kV")
                { 
                    double hodnota = mikroVtoV(puvodniHodnota); 
                    return VtokV(hodnota);
                }
                if (l_puvodniJednotka == "kV" && l_novaJednotka=="mikroV")
                { 
                    double hodnota = kVtoV(puvodniHodnota); 
                    return VtomikroV(hodnota);
                }

                // For example, 250 μV is 0.00025 V, which is then 0.25 mV.
                if (l_puvodniJednotka == "mikroV" && l_novaJednotka == "mV")
                { 
                    double hodnota = mikroVtoV(puvodniHodnota); 
                    return VtomV(hodnota);
                }
                if (l_puvodniJednotka == "mV" && l_novaJednotka=="mikroV")
                { 
                    double hodnota = mVtoV(puvodniHodnota); 
                    return VtomikroV(hodnota);
                }
                // All ten pairs of the five units are listed in both directions, so this is
                // reached only for a canonical name that has no branches.
                return -9999;
            }
        }

    }
}

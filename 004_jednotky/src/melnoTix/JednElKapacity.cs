/*
 * Converts electric capacitance between farad, millifarad, microfarad, nanofarad and picofarad.
 * The constructor fills a table from display key to canonical name, where only μF differs (as
 * mikroF), and a table of Czech descriptions. VratHodnotu resolves both keys to canonical names
 * and routes every pair through microfarads. A pair that includes μF takes one helper, and any
 * other pair takes two: source to microfarads, then microfarads to target.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednElKapacity
    {
        /// <summary>
        /// Maps each display key to a canonical name. The conversion branches test only the
        /// canonical names.
        /// </summary>
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();

        public JednElKapacity()
        {
            m_mapaJednotek.Add("F", "F");
            m_mapaJednotek.Add("mF", "mF");
            m_mapaJednotek.Add("μF", "mikroF");
            m_mapaJednotek.Add("nF", "nF");
            m_mapaJednotek.Add("pF", "pF");

            m_mapaPopisu.Add("F", "farad");
            m_mapaPopisu.Add("mF", "milifarad");
            m_mapaPopisu.Add("μF", "mikrofarad");
            m_mapaPopisu.Add("nF", "nanofarad");
            m_mapaPopisu.Add("pF", "pikofarad");
        }
        /// <summary>
        /// Builds a fresh list of display keys on every read, in Hashtable enumeration order rather
        /// than constructor order.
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
        /// Returns the live description table, shared with every caller.
        /// </summary>
        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        /// <summary>
        /// The microfarad, not the farad, is the hub of every conversion.
        /// </summary>
        public string JmenoSIjednotky
        {
            get { return "μF"; }
        }


        //konvertovani jednotek
        private double FtomikroF(double F)
        {
            return F * 1000000; 
        }
        private double mikroFtoF(double mikroF)
        {
            return mikroF / 1000000; 
        }
        private double mFtomikroF(double mF)
        {
            return mF * 1000; 
        }
        private double mikroFtomF(double mikroF)
        {
            return mikroF / 1000;
        }
        /// <summary>
        /// A nanofarad is a thousandth of a microfarad, so this helper divides, while the farad and
        /// millifarad helpers multiply.
        /// </summary>
        private double nFtomikroF(double nF)
        {
            return nF / 1000;
        }
        private double mikroFtonF(double mikroF)
        {
            return mikroF * 1000; 
        }

        /// <summary>
        /// For example, 2 pF is 0.000002 μF.
        /// </summary>
        private double pFtomikroF(double pF)
        {
            return pF / 1000000; 
        }
        private double mikroFtopF(double mikroF)
        {
            return mikroF * 1000000; 
        }

        /// <summary>
        /// Takes the target key, the source key and the value. Returns 0 when jednotky.bO is false
        /// and -9999 for an unknown key. Equal keys return the value unchanged, and because this is
        /// checked before the table lookup, it holds even for an unknown key.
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
                
                //z F
                string l_novaJednotka = (string)m_mapaJednotek[novaJednotka];
                string l_puvodniJednotka = (string)m_mapaJednotek[puvodniJednotka];
                
                // Pairs with μF convert in a single step.
                if (l_puvodniJednotka == "F" && l_novaJednotka == "mikroF")
                    return FtomikroF(puvodniHodnota);
                if (l_puvodniJednotka == "mikroF" && l_novaJednotka=="F")
                    return mikroFtoF(puvodniHodnota);

                if (l_puvodniJednotka == "mF" && l_novaJednotka == "mikroF")
                    return mFtomikroF(puvodniHodnota);
                if (l_puvodniJednotka == "mikroF" && l_novaJednotka=="mF")
                    return mikroFtomF(puvodniHodnota);

                if (l_puvodniJednotka == "nF" && l_novaJednotka == "mikroF")
                    return nFtomikroF(puvodniHodnota);
                if (l_puvodniJednotka == "mikroF" && l_novaJednotka=="nF")
                    return mikroFtonF(puvodniHodnota);

                if (l_puvodniJednotka == "pF" && l_novaJednotka == "mikroF")
                    return pFtomikroF(puvodniHodnota);
                if (l_puvodniJednotka == "mikroF" && l_novaJednotka=="pF")
                    return mikroFtopF(puvodniHodnota);

                //mF
                if (l_puvodniJednotka == "mF" && l_novaJednotka == "F")
                {
                    // Other pairs go through μF. For example, 3 mF is 3000 μF, which is then 0.003
                    // F.
                    double hodnota = mFtomikroF(puvodniHodnota); 
                    return mikroFtoF(hodnota);
                }
                if (l_puvodniJednotka == "F" && l_novaJednotka=="mF")
                {
                    double hodnota = FtomikroF(puvodniHodnota); 
                    return mikroFtomF(hodnota);
                }

                //nF
                if (l_puvodniJednotka == "nF" && l_novaJednotka == "F")
                { 
                    double hodnota = nFtomikroF(puvodniHodnota); 
                    return mikroFtoF(hodnota);
                }
                if (l_puvodniJednotka == "F" && l_novaJednotka=="nF")
                { 
                    double hodnota = FtomikroF(puvodniHodnota); 
                    return mikroFtonF(hodnota);
                }

                //pF
                if (l_puvodniJednotka == "pF" && l_novaJednotka == "F")
                { 
                    double hodnota = pFtomikroF(puvodniHodnota); 
                    return mikroFtoF(hodnota);
                }
                if (l_puvodniJednotka == "F" && l_novaJednotka=="pF")
                { 
                    double hodnota = FtomikroF(puvodniHodnota); 
                    return mikroFtopF(hodnota);
                }

                if (l_puvodniJednotka == "nF" && l_novaJednotka == "mF")
                { 
                    double hodnota = nFtomikroF(puvodniHodnota); 
                    return mikroFtomF(hodnota);
                }
                if (l_puvodniJednotka == "mF" && l_novaJednotka=="nF")
                { 
                    double hodnota = mFtomikroF(puvodniHodnota); 
                    return mikroFtonF(hodnota);
                }

                if (l_puvodniJednotka == "pF" && l_novaJednotka == "mF")
                { 
                    double hodnota = pFtomikroF(puvodniHodnota); 
                    return mikroFtomF(hodnota);
                }
                if (l_puvodniJednotka == "mF" && l_novaJednotka=="pF")
                { 
                    double hodnota = mFtomikroF(puvodniHodnota); 
                    return mikroFtopF(hodnota);
                }
                if (l_puvodniJednotka == "pF" && l_novaJednotka == "nF")
                { 
                    // For example, 2 pF becomes 0.000002 μF, which times 1000 gives 0.002 nF.
                    double hodnota = pFtomikroF(puvodniHodnota); 
                    return mikroFtonF(hodnota);
                }
                if (l_puvodniJednotka == "nF" && l_novaJednotka=="pF")
                { 
                    double hodnota = nFtomikroF(puvodniHodnota); 
                    return mikroFtopF(hodnota);
                }

                // All ten pairs of the five units are listed in both directions, so this is
                // reached only for a canonical name that has no branches.
                return -9999;
            }
        }
    }
}

/*
 * Converts electric current values between kA, A, mA and μA. The constructor fills two Hashtables
 * keyed by display symbol: one gives the internal code that VratHodnotu compares, and the other
 * gives a description for Popisy. VratHodnotu looks up both codes, then runs either one private
 * helper that converts to or from A, or two of them chained through A. Problems are reported
 * through the return values 0 and -9999.
 */
using System;

namespace melnoTix
{
    public class JednElProudu
    {
        /// <summary>
        /// Maps each display symbol to the code that the branches in VratHodnotu test; only "μA"
        /// differs, and it is stored as "mikroA".
        /// </summary>
        private System.Collections.Hashtable m_mapaJednotek = new System.Collections.Hashtable();
        /// <summary>
        /// Uses the same keys as m_mapaJednotek, so a unit added to only one of the two maps gets
        /// either no description or no conversion.
        /// </summary>
        private System.Collections.Hashtable m_mapaPopisu = new System.Collections.Hashtable();

        public JednElProudu()
        {
            m_mapaJednotek.Add("kA", "kA");
            m_mapaJednotek.Add("A", "A");
            m_mapaJednotek.Add("mA", "mA");
            m_mapaJednotek.Add("μA", "mikroA");

            m_mapaPopisu.Add("kA", "kiloampér");
            m_mapaPopisu.Add("A", "ampér");
            m_mapaPopisu.Add("mA", "miliampér");
            m_mapaPopisu.Add("μA", "mikroampér");
        }

        #region SpecificMetodaJednotek

        /// <summary>
        /// Builds a fresh ArrayList of the display symbols on each read; its order follows
        /// Hashtable enumeration, which is not fixed.
        /// </summary>
        public System.Collections.ArrayList NazvyJednotek
        {
            get
            {
                System.Collections.IDictionaryEnumerator enumerator = this.m_mapaJednotek.GetEnumerator();
                System.Collections.ArrayList nazvyj = new System.Collections.ArrayList();
                while(enumerator.MoveNext())
                {
                    nazvyj.Add(enumerator.Key.ToString());
                }
                return nazvyj;
            }
        }

        /// <summary>
        /// Returns the internal Hashtable itself, so a caller that edits it changes this instance's
        /// descriptions.
        /// </summary>
        public System.Collections.Hashtable Popisy	//popisy se hodí pro GUI
        {
            get {return m_mapaPopisu;}
        }

        public string JmenoSIjednotky
        {
            get
            {
                return "A"; 
            }
        }

        /// <summary>
        /// Each helper converts one unit to or from A, and its partner undoes it, so 2 kA becomes
        /// 2000 A and back again.
        /// </summary>
        private double kAtoA(double kA)
        {
            return  kA*1000;
        }

        private double AtokA(double A)
        {
            return  A/1000;
        }

        private double mAtoA(double mA)
        {
            return  mA/1000;
        }

        private double AtomA(double A)
        {
            return  A*1000;
        }

        private double mikroAtoA(double mikroA)
        {
            return  mikroA / 1000000;
        }

        private double AtomikroA(double A)
        {
            return  A*1000000;
        }
        #endregion  //Specific metoda jednotek problemu

        #region GenerickaMetodaJednotek

        /// <summary>
        /// Takes the target unit first and the source unit second. It returns 0 when jednotky.bO is
        /// false, before any other check, and -9999 when either symbol is missing from
        /// m_mapaJednotek. A single null symbol reaches Hashtable.Contains, which throws
        /// ArgumentNullException.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            if (jednotky.bO == false) 
            { 
                return 0; 
            }

            // This comparison runs before any lookup, so two equal strings return the value
            // unchanged even when the map lacks that symbol.
            if(puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }
            if(!m_mapaJednotek.Contains(puvodniJednotka))
            {
                return(-9999);
            }
            if(!m_mapaJednotek.Contains(novaJednotka))
            {
                return(-9999);
            }

            string noJ = (string)m_mapaJednotek[novaJednotka];
            string puJ = (string)m_mapaJednotek[puvodniJednotka];


            if(puJ == "kA" && noJ == "A")
            {
                return kAtoA(puvodniHodnota);
            }
            if(puJ == "A" && noJ == "kA")
            {
                return AtokA(puvodniHodnota);
            }


            if(puJ == "mA" && noJ == "A")
            {
                return mAtoA(puvodniHodnota);
            }
            if(puJ == "A" && noJ == "mA")
            {
                return AtomA(puvodniHodnota);
            }


            if(puJ == "mikroA" && noJ == "A")
            {
                return mikroAtoA(puvodniHodnota);
            }
            if(puJ == "A" && noJ == "mikroA")
            {
                return AtomikroA(puvodniHodnota);
            }


            // Pairs that do not involve A go through A, so 2.5 mA to kA gives 0.0025 A and then
            // 0.0000025 kA.
            if(puJ == "mA" && noJ == "kA")
            {
                double temp = mAtoA(puvodniHodnota);
                return AtokA(temp);
            }
            if(puJ == "kA" && noJ == "mA")
            {
                double temp = kAtoA(puvodniHodnota);
                return AtomA(temp);
            }


            if(puJ == "mikroA" && noJ == "kA")
            {
                double temp = mikroAtoA(puvodniHodnota);
                return AtokA(temp);
            }
            if(puJ == "kA" && noJ == "mikroA")
            {
                double temp = kAtoA(puvodniHodnota);
                return AtomikroA(temp);
            }


            if(puJ == "mikroA" && noJ == "mA")
            {
                double temp = mikroAtoA(puvodniHodnota);
                return AtomA(temp);
            }
            if(puJ == "mA" && noJ == "mikroA")
            {
                double temp = mAtoA(puvodniHodnota);
                return AtomikroA(temp);
            }


            //neznamy prevod
            return(-9999);
        }
        #endregion  //Generická metoda jednotek
    }
}

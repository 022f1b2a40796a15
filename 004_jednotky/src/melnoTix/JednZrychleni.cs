/*
 * Converts acceleration values among m.s-2, gal and km.h-1.s-1, with m.s-2 as the hub. The
 * constructor maps each display symbol to an internal code and to a description. VratHodnotu looks
 * up the codes and applies one helper for a pair involving m.s-2, or two helpers chained through
 * m.s-2 for gal and km.h-1.s-1.
 */
using System;

namespace melnoTix
{
    public class JednZrychleni
    {
        /// <summary>
        /// Symbols that contain dots and minus signs are stored as the codes "ms2" and "kmh1s1",
        /// which are what the branches test.
        /// </summary>
        private System.Collections.Hashtable m_mapaJednotek = new System.Collections.Hashtable();
        private System.Collections.Hashtable m_mapaPopisu = new System.Collections.Hashtable();

        public JednZrychleni()
        {
            m_mapaJednotek.Add("m.s-2", "ms2");
            m_mapaJednotek.Add("gal", "gal");
            m_mapaJednotek.Add("km.h-1.s-1", "kmh1s1");

            m_mapaPopisu.Add("m.s-2", "metr za sekundu ^ 2");
            m_mapaPopisu.Add("gal", "gal");
            m_mapaPopisu.Add("km.h-1.s-1", "km za hodinu a za sekundu");
        }

        #region SpecificMetodaJednotek

        /// <summary>
        /// Builds a fresh list on each read, in Hashtable order, which is not fixed.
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
        /// Returns the internal table itself, so edits made by a caller persist in this instance.
        /// </summary>
        public System.Collections.Hashtable Popisy	//popisy se hodí pro GUI
        {
            get {return m_mapaPopisu;}
        }

        public string JmenoSIjednotky
        {
            get
            {
                return "m.s-2"; 
            }
        }

        /// <summary>
        /// Divides by 100, so 250 gal gives 2.5 m.s-2; ms2togal multiplies back.
        /// </summary>
        private double galtoms2(double gal)
        {
            return  gal / 100;
        }

        private double ms2togal(double ms2)
        {
            return  ms2 * 100;
        }

        /// <summary>
        /// Dividing by 3.6 turns 36 km.h-1.s-1 into 10 m.s-2; ms2tokmh1s1 multiplies back.
        /// </summary>
        private double kmh1s1toms2(double kmh1s1)
        {
            return  kmh1s1 / 3.6;
        }

        private double ms2tokmh1s1(double ms2)
        {
            return  ms2 * 3.6;
        }
        #endregion  //Specific metoda jednotek problemu

        #region GenerickaMetodaJednotek

        /// <summary>
        /// Takes the target first and the source second. It returns 0 when jednotky.bO is false,
        /// the value unchanged for identical symbols, and -9999 for a symbol that is not in the
        /// map.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            if (jednotky.bO == false) 
            { 
                return 0; 
            }

            // This check runs before the lookup, so identical strings are returned unchanged even
            // when the symbol is unknown.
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
            //JEDNOTLIVE JEDNOTKY A JEJICH PREVODY:
            //1. vykon - W, kW, hp, kp.m/s  
            //2. elektricky proud - mA, A, kA
            //3. zrychleni - gal, m/s-2, km-1.h-1.s-1
            //4. teplota - K, C, F


            if(puJ == "gal" && noJ == "ms2")
            {
                return galtoms2(puvodniHodnota);
            }
            if(puJ == "ms2" && noJ == "gal")
            {
                return ms2togal(puvodniHodnota);
            }


            if(puJ == "kmh1s1" && noJ == "ms2")
            {
                return kmh1s1toms2(puvodniHodnota);
            }
            if(puJ == "ms2" && noJ == "kmh1s1")
            {
                return ms2tokmh1s1(puvodniHodnota);
            }


            // Goes through m.s-2, so 100 gal gives 1 m.s-2 and then 3.6 km.h-1.s-1.
            if(puJ == "gal" && noJ == "kmh1s1")
            {
                double temp = galtoms2(puvodniHodnota);
                return ms2tokmh1s1(temp);
            }
            if(puJ == "kmh1s1" && noJ == "gal")
            {
                double temp = kmh1s1toms2(puvodniHodnota);
                return ms2togal(temp);
            }


            //neznamy prevod
            return(-9999);
        }
        #endregion  //Generická metoda jednotek
    }
}

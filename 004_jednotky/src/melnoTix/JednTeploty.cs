/*
 * Converts temperatures among °C, K and °F with kelvin as the hub, and reports how many decimal
 * places each unit should be rounded to. VratHodnotu follows the same guard order as the other
 * unit classes: jednotky.bO, equal names, unknown names, then a dispatch on the code pair. °F and
 * °C reach each other in two steps through K.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednTeploty
    {
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();
        public JednTeploty()
        {
            // Display names use the degree sign, so "C" without it is not found and conversions
            // with it return -9999.
            m_mapaJednotek.Add("°C", "stC");
            m_mapaJednotek.Add("K", "stK");
            m_mapaJednotek.Add("°F", "stF");

            m_mapaPopisu.Add("°C", "stupeň Celsia");
            m_mapaPopisu.Add("K", "kelvin");
            m_mapaPopisu.Add("°F", "stupeň Fahrenheita");
        }
        /// <summary>
        /// vrací počet míst, na který se mají hodnoty zaokrouhlit
        /// </summary>
        /// <param name="jmenoJednotky">název jednotky "°C" nebo název jednotky programu "stC"</param>
        public int VratPocetMistProZaokrouhleni(String jmenoJednotky)
        {                        
            // pokud je zadán uživ. název jednotky, převede na program.
            if (m_mapaJednotek.Contains(jmenoJednotky))
            {
                // Codes such as "stC" are not keys of the table, so they pass through this lookup
                // unchanged and still match below.
                jmenoJednotky = (string)m_mapaJednotek[jmenoJednotky];
            }
            
            // Any name that is neither a known display name nor one of the three codes gets 8;
            // each of the three known units gets 2.
            int pocMistZaokr = 8;
            if ("stC" == jmenoJednotky)
            {
                pocMistZaokr = 2;
            }
            else if ("stK" == jmenoJednotky)
            {
                pocMistZaokr = 2;
            }
            else if ("stF" == jmenoJednotky)
            {
                pocMistZaokr = 2;
            }            
            return pocMistZaokr;
        }
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            if (!jednotky.bO)
            {
                return 0;
            }
            if (puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }
            if (!m_mapaJednotek.Contains(puvodniJednotka))
            {
                return -9999;
            }
            if (!m_mapaJednotek.Contains(novaJednotka))
            {
                return -9999;
            }
            string novaJednotkaJed = (string)m_mapaJednotek[novaJednotka];
            string puvodniJednotkaJed = (string)m_mapaJednotek[puvodniJednotka];

            // These scales differ by offsets and not only by factors, so the helpers add and
            // subtract: 0 °C gives 273.15 K.
            if (puvodniJednotkaJed == "stC"&&novaJednotkaJed=="stK")
            {
                return stCtoK(puvodniHodnota);
            }
            else 
            if (puvodniJednotkaJed == "stK"&&novaJednotkaJed=="stC")
            {
                return stKtoC(puvodniHodnota);
            }
            else
            if (puvodniJednotkaJed == "stF" && novaJednotkaJed == "stK")
            {
                return stFtoK(puvodniHodnota);
            }
            else
            if (puvodniJednotkaJed == "stK" && novaJednotkaJed == "stF")
            {
                return stKtoF(puvodniHodnota);
            }
            else            
            if (puvodniJednotkaJed == "stF" && novaJednotkaJed == "stC")
            {
                // Through kelvin: 212 °F becomes 373.15 K, then 100 °C, up to double rounding.
                double pom = stFtoK(puvodniHodnota);
                return stKtoC(pom);
            }
            else
            if (puvodniJednotkaJed == "stC" && novaJednotkaJed == "stF")
            {
                double pom = stCtoK(puvodniHodnota);
                return stKtoF(pom);
            }
            
            return -9999;
        }
        private double stCtoK(double stC)
        {
            // -273.15 °C maps to 0 K; no range check is made, so lower inputs give negative
            // kelvin.
            return stC+273.15;
        }
        private double stKtoC(double stK)
        {
            return stK-273.15;
        }
        private double stFtoK(double stF)
        {
            // 32 °F gives 5 × 491.67 / 9 = 273.15 K. stKtoF reverses it: 273.15 K gives 491.67 −
            // 459.67 = 32 °F.
            return 5*(stF+459.67)/9;
        }
        private double stKtoF(double stK)
        {
            return 9*stK/5-459.67;
        }
        public ArrayList NazvyJednotek
        {
            get
            {
                // Rebuilt on each get; the name order follows Hashtable enumeration.
                IDictionaryEnumerator enumerator = m_mapaJednotek.GetEnumerator();
                ArrayList jmena = new ArrayList();
                while (enumerator.MoveNext())
                {                    
                    jmena.Add(enumerator.Key.ToString());
                }
                return jmena;
            }
        }
        public Hashtable Popisy
        {
            get
            {
                return m_mapaPopisu;
            }
        }
        public string JmenoSIjednotky
        {
            get
            {
                // Returns the display name "K", which is a key of the table, rather than the code
                // "stK".
                return "K";
            }
        }
    }
}

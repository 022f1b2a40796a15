/*
 * Converts temperatures among Celsius, kelvin and Fahrenheit, addressed by display names with
 * degree signs. It also reports how many decimal places to round each unit to. Names map to codes
 * tested in VratHodnotu and to Czech descriptions. Kelvin is the hub: the direct pairs all involve
 * K, and Celsius to Fahrenheit chains through it. These conversions add offsets as well as
 * scaling, so zero in one unit is not zero in another.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednTeploty
    {
        Hashtable m_mapaJednotek = null;
        Hashtable m_mapaPopisu = null;

        public JednTeploty()
        {
            m_mapaJednotek = new Hashtable();

            m_mapaJednotek["°C"] = "stC";
            m_mapaJednotek["K"] = "stK";
            m_mapaJednotek["°F"] = "stF";

            m_mapaPopisu = new Hashtable();
            m_mapaPopisu["°C"] = "stupeň Celsia";
            m_mapaPopisu["K"] = "kelvin";
            m_mapaPopisu["°F"] = "stupeň Fahrenheita";
        }

        /// <summary>
        /// Accepts either a display name or a code, because a known name is first replaced by its
        /// code. Each of the three codes gives 2 places, and any other string gives 8. A null
        /// argument makes Hashtable.Contains throw.
        /// </summary>
        public int VratPocetMistProZaokrouhleni(string jmenoJednotky)
        {
            if (m_mapaJednotek.Contains(jmenoJednotky))
            {
                jmenoJednotky = (string)m_mapaJednotek[jmenoJednotky];
            }
            int pocetMist = 8;
            if ("stC" == jmenoJednotky)
            {
                pocetMist = 2;
            }
            else if ("stK" == jmenoJednotky)
            {
                pocetMist = 2;
            }
            else if ("stF" == jmenoJednotky)
            {
                pocetMist = 2;
            }
            return pocetMist;
        }

        /// <summary>
        /// Equal names return the value untouched. Otherwise both must be keys, else the result is
        /// -9999, and a null on only one side makes Hashtable.Contains throw.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            if (puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }

            if (! m_mapaJednotek.Contains(puvodniJednotka))
            {
                return -9999d;
            }
            if (!m_mapaJednotek.Contains(novaJednotka))
            {
                return -9999d;
            }

            string convertToUnitFrom = (string)m_mapaJednotek[novaJednotka];
            string convertFromUnit = (string)m_mapaJednotek[puvodniJednotka];
            if (convertFromUnit == "stC" && convertToUnitFrom == "stK")
            {
                return stCtoK(puvodniHodnota);
            }
            if (convertFromUnit == "stK" && convertToUnitFrom == "stC")
            {
                return stKtoC(puvodniHodnota);
            }
            if (convertFromUnit == "stF" && convertToUnitFrom == "stK")
            {
                return stFtoK(puvodniHodnota);
            }
            if (convertFromUnit == "stK" && convertToUnitFrom == "stF")
            {
                return stKtoF(puvodniHodnota);
            }
            // Fahrenheit to Celsius via kelvin: 212 °F gives 5 * (212 + 459.67) / 9 = 373.15 K,
            // and 373.15 - 273.15 = 100 °C.
            if (convertFromUnit == "stF" && convertToUnitFrom == "stC")
            {
                double Kelvin = stFtoK(puvodniHodnota);
                return stKtoC(Kelvin);
            }
            if (convertFromUnit == "stC" && convertToUnitFrom == "stF")
            {
                double Kelvin = stCtoK(puvodniHodnota);
                return stKtoF(Kelvin);
            }

            return -9999d;
        }

        double stCtoK(double stC)
        {
            return (stC + 273.15);
        }
        double stKtoC(double stK)
        {
            return (stK - 273.15);
        }
        /// <summary>
        /// Adding 459.67 before scaling by 5/9 maps 0 °F onto the kelvin scale. Example: 32 °F
        /// gives 5 * 491.67 / 9 = 273.15 K.
        /// </summary>
        double stFtoK(double stF)
        {
            return (5.0 * (stF + 459.67)) / 9.0;
        }
        /// <summary>
        /// Inverse of stFtoK: 273.15 K * 9 / 5 = 491.67, and 491.67 - 459.67 = 32 °F.
        /// </summary>
        double stKtoF(double stK)
        {
            return (9.0 * stK) / 5.0 - 459.67;
        }

        /// <summary>
        /// Builds a fresh list of the keys on each read, in Hashtable order.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                IDictionaryEnumerator en = m_mapaJednotek.GetEnumerator();
                ArrayList retVal = new ArrayList();

                while (en.MoveNext())
                {
                    retVal.Add(en.Key.ToString());
                }
                return retVal;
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
                return "K";
            }
        }
    }
}

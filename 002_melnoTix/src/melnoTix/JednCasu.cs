/*
 * Converts time values between seconds, minutes and hours, each given by its display name. The
 * constructor fills two tables keyed by those names. One maps a name to the code that VratHodnotu
 * compares, and the other maps it to a Czech description. Every conversion goes through seconds.
 * Pairs without seconds chain two helpers, so minutes to hours runs mintos and then stoh.
 */
using System;
using System.Collections;

namespace melnoTix
{
    class JednCasu
    {
        /// <summary>
        /// Maps a display name to its internal code. Here every code equals its name, so the lookup
        /// only checks that a name is known.
        /// </summary>
        Hashtable m_mapaJednotek = null;
        Hashtable m_mapaPopisu = null;

        public JednCasu()
        {
            m_mapaJednotek = new Hashtable();

            m_mapaJednotek["s"] = "s";
            m_mapaJednotek["min"] = "min";
            m_mapaJednotek["h"] = "h";

            m_mapaPopisu = new Hashtable();
            m_mapaPopisu["s"] = "sekunda";
            m_mapaPopisu["min"] = "minuta";
            m_mapaPopisu["h"] = "hodina";
        }
        /// <summary>
        /// Builds a new list of the map keys on every read. The order follows Hashtable
        /// enumeration, which need not match the order the keys were added.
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
                return "s";
            }
        }
        /// <summary>
        /// Seconds are the hub of the helpers: hours scale by 3600 and minutes by 60.
        /// </summary>
        double htos(double h)
        {
            return h * 3600;
        }
        double stoh(double s)
        {
            return s / 3600;
        }
        double mintos(double min)
        {
            return min * 60;
        }
        double stomin(double s)
        {
            return s / 60;
        }
        /// <summary>
        /// Returns puvodniHodnota expressed in novaJednotka, or -9999 when either name is not a key
        /// of m_mapaJednotek. Equal names return the value unchanged before any lookup, and a null
        /// name on only one side makes Hashtable.Contains throw. Example: 90 min to h gives 90 * 60
        /// = 5400 s, then 5400 / 3600 = 1.5.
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
            if (convertFromUnit == "h" && convertToUnitFrom == "s")
            {
                return htos(puvodniHodnota);
            }
            if (convertFromUnit == "s" && convertToUnitFrom == "h")
            {
                return stoh(puvodniHodnota);
            }
            if (convertFromUnit == "min" && convertToUnitFrom == "s")
            {
                return mintos(puvodniHodnota);
            }
            if (convertFromUnit == "s" && convertToUnitFrom == "min")
            {
                return stomin(puvodniHodnota);
            }

            if (convertFromUnit == "min" && convertToUnitFrom == "h")
            {
                double min = mintos(puvodniHodnota);
                return stoh(min);
            }
            if (convertFromUnit == "h" && convertToUnitFrom == "min")
            {
                double h = htos(puvodniHodnota);
                return stomin(h);
            }

            return -9999d;
        }
    }
}

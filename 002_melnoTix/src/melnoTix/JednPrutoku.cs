/*
 * Converts volumetric flow rates among m3/s, l/s, m3/h and m3/min, addressed by display names that
 * contain slashes. Those names map to slash-free codes tested in VratHodnotu and to Czech
 * descriptions. Each helper converts to or from m3/s. VratHodnotu uses one helper when a side is
 * m3/s and otherwise chains through m3/s. Unknown names give -9999.
 */
using System;
using System.Collections;

namespace melnoTix
{
    class JednPrutoku
    {
        /// <summary>
        /// Keys such as "m3/s" are what callers pass. Values such as "m3s" are what the branches
        /// compare.
        /// </summary>
        Hashtable m_mapaJednotek = null;
        Hashtable m_mapaPopisu = null;

        public JednPrutoku()
        {
            m_mapaJednotek = new Hashtable();

            m_mapaJednotek["m3/s"] = "m3s";
            m_mapaJednotek["l/s"] = "ls";
            m_mapaJednotek["m3/h"] = "m3h";
            m_mapaJednotek["m3/min"] = "m3min";

            m_mapaPopisu = new Hashtable();
            m_mapaPopisu["m3/s"] = "metr krychlový za sekundu";
            m_mapaPopisu["l/s"] = "litr za sekundu";
            m_mapaPopisu["m3/h"] = "metr krychlový za hodinu";
            m_mapaPopisu["m3/min"] = "metr krychlový za minutu";
        }
        /// <summary>
        /// Builds a new list of the keys on each read, in Hashtable enumeration order.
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
        /// <summary>
        /// Returns the internal description table itself, not a copy.
        /// </summary>
        public Hashtable Popisy
        {
            get
            {
                return m_mapaPopisu;
            }
        }
        /// <summary>
        /// The hub unit of the helpers, and a key that VratHodnotu accepts.
        /// </summary>
        public string JmenoSIjednotky
        {
            get
            {
                return "m3/s";
            }
        }
        /// <summary>
        /// l/s divides by 1000 because a litre is a thousandth of a cubic metre; the time base
        /// stays the second.
        /// </summary>
        double lstom3s(double ls)
        {
            return ls / 1000;
        }
        double m3stols(double m3s)
        {
            return m3s * 1000;
        }
        /// <summary>
        /// Only the time base changes here. An hour has 3600 seconds, so 7200 m3/h gives 2 m3/s.
        /// </summary>
        double m3htom3s(double m3h)
        {
            return m3h / 3600;
        }
        double m3stom3h(double m3s)
        {
            return m3s * 3600;
        }
        double m3mintom3s(double m3min)
        {
            return m3min / 60;
        }
        double m3stom3min(double m3s)
        {
            return m3s * 60;
        }
        /// <summary>
        /// Equal names return the value untouched before validation. Otherwise both must be keys or
        /// the result is -9999, and a null on one side makes Hashtable.Contains throw.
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
            if (convertFromUnit == "ls" && convertToUnitFrom == "m3s")
            {
                return lstom3s(puvodniHodnota);
            }
            if (convertFromUnit == "m3s" && convertToUnitFrom == "ls")
            {
                return m3stols(puvodniHodnota);
            }
            if (convertFromUnit == "m3h" && convertToUnitFrom == "m3s")
            {
                return m3htom3s(puvodniHodnota);
            }
            if (convertFromUnit == "m3s" && convertToUnitFrom == "m3h")
            {
                return m3stom3h(puvodniHodnota);
            }
            if (convertFromUnit == "m3min" && convertToUnitFrom == "m3s")
            {
                return m3mintom3s(puvodniHodnota);
            }
            if (convertFromUnit == "m3s" && convertToUnitFrom == "m3min")
            {
                return m3stom3min(puvodniHodnota);
            }

            // Pairs without m3/s go through it. Example: 36 m3/h / 3600 = 0.01 m3/s, then 0.01 *
            // 1000 = 10 l/s.
            if (convertFromUnit == "ls" && convertToUnitFrom == "m3h")
            {
                double m3s = lstom3s(puvodniHodnota);
                return m3stom3h(m3s);
            }
            if (convertFromUnit == "m3h" && convertToUnitFrom == "ls")
            {
                double ls = m3htom3s(puvodniHodnota);
                return m3stols(ls);
            }
            if (convertFromUnit == "ls" && convertToUnitFrom == "m3min")
            {
                double m3s = lstom3s(puvodniHodnota);
                return m3stom3min(m3s);
            }
            if (convertFromUnit == "m3min" && convertToUnitFrom == "ls")
            {
                double m3s = m3mintom3s(puvodniHodnota);
                return m3stols(m3s);
            }
            // m3/h to m3/min: 120 / 3600 is about 0.0333 m3/s, then * 60 = 2 m3/min.
            if (convertFromUnit == "m3h" && convertToUnitFrom == "m3min")
            {
                double m3s = m3htom3s(puvodniHodnota);
                return m3stom3min(m3s);
            }
            if (convertFromUnit == "m3min" && convertToUnitFrom == "m3h")
            {
                double m3s = m3mintom3s(puvodniHodnota);
                return m3stom3h(m3s);
            }

            return -9999d;
        }
    }
}

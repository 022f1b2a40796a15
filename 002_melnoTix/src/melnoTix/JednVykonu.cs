/*
 * Converts power among kW, W, HP and kp.m/s, addressed by display names. Names map to codes tested
 * in VratHodnotu and to Czech descriptions. Each helper converts to or from kW. VratHodnotu calls
 * one helper when a side is kW and otherwise chains through kW. Unknown names give -9999.
 */
using System;
using System.Collections;

namespace melnoTix
{
    class JednVykonu
    {
        /// <summary>
        /// Keys are what callers pass. Only "kp.m/s" has a differing code, "kpms", which the
        /// branches compare.
        /// </summary>
        Hashtable m_mapaJednotek = null;
        Hashtable m_mapaPopisu = null;

        public JednVykonu()
        {
            m_mapaJednotek = new Hashtable();

            m_mapaJednotek["kW"] = "kW";
            m_mapaJednotek["W"] = "W";
            m_mapaJednotek["HP"] = "HP";
            m_mapaJednotek["kp.m/s"] = "kpms";

            m_mapaPopisu = new Hashtable();
            m_mapaPopisu["kW"] = "kilowatt";
            m_mapaPopisu["W"] = "watt";
            m_mapaPopisu["HP"] = "koňská síla";
            m_mapaPopisu["kp.m/s"] = "kilopond metr za sekundu";
        }
        /// <summary>
        /// Builds a new list of the keys on each read, in Hashtable order.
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
                return "kW";
            }
        }
        double WtokW(double W)
        {
            return W / 1000;
        }
        double kWtoW(double kW)
        {
            return kW * 1000;
        }
        /// <summary>
        /// One HP counts as 0.7456998715822702 kW here. kWtoHP divides by the same factor, so a
        /// round trip returns the input up to double rounding.
        /// </summary>
        double HPtokW(double HP)
        {
            return HP * 0.7456998715822702;
        }
        double kWtoHP(double kW)
        {
            return kW / 0.7456998715822702;
        }
        /// <summary>
        /// Multiplies by 9.80665 and then divides by 1000, so 100 kp.m/s gives 0.980665 kW.
        /// </summary>
        double kpmstokW(double kpms)
        {
            return kpms * 9.80665 / 1000;
        }
        double kWtokpms(double kW)
        {
            return kW * 1000 / 9.80665;
        }
        /// <summary>
        /// Equal names return the value untouched. Otherwise both must be keys, else the result is
        /// -9999, and a null on one side makes Hashtable.Contains throw.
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
            if (convertFromUnit == "W" && convertToUnitFrom == "kW")
            {
                return WtokW(puvodniHodnota);
            }
            if (convertFromUnit == "kW" && convertToUnitFrom == "W")
            {
                return kWtoW(puvodniHodnota);
            }
            if (convertFromUnit == "HP" && convertToUnitFrom == "kW")
            {
                return HPtokW(puvodniHodnota);
            }
            if (convertFromUnit == "kW" && convertToUnitFrom == "HP")
            {
                return kWtoHP(puvodniHodnota);
            }
            if (convertFromUnit == "kpms" && convertToUnitFrom == "kW")
            {
                return kpmstokW(puvodniHodnota);
            }
            if (convertFromUnit == "kW" && convertToUnitFrom == "kpms")
            {
                return kWtokpms(puvodniHodnota);
            }

            // Pairs without kW go through kW. Example: 2 HP gives about 1.4914 kW, then * 1000 is
            // about 1491.4 W.
            if (convertFromUnit == "HP" && convertToUnitFrom == "W")
            {
                double kW = HPtokW(puvodniHodnota);
                return kWtoW(kW);
            }
            if (convertFromUnit == "W" && convertToUnitFrom == "HP")
            {
                double kW = WtokW(puvodniHodnota);
                return kWtoHP(kW);
            }
            if (convertFromUnit == "kpms" && convertToUnitFrom == "W")
            {
                double kW = kpmstokW(puvodniHodnota);
                return kWtoW(kW);
            }
            if (convertFromUnit == "W" && convertToUnitFrom == "kpms")
            {
                double kW = WtokW(puvodniHodnota);
                return kWtokpms(kW);
            }
            // kp.m/s to HP: 100 kp.m/s gives 0.980665 kW, and dividing by about 0.7457 gives about
            // 1.315 HP.
            if (convertFromUnit == "kpms" && convertToUnitFrom == "HP")
            {
                double kW = kpmstokW(puvodniHodnota);
                return kWtoHP(kW);
            }
            if (convertFromUnit == "HP" && convertToUnitFrom == "kpms")
            {
                double kW = HPtokW(puvodniHodnota);
                return kWtokpms(kW);
            }

            return -9999d;
        }
    }
}

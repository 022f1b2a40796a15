/*
 * Converts plane angles among degrees, grads, minutes, seconds and radians, addressed by display
 * symbols. Symbols map to codes tested in VratHodnotu and to Czech descriptions. Every helper
 * converts to or from degrees. VratHodnotu calls one helper when a side is degrees and otherwise
 * chains through degrees. Unknown symbols give -9999.
 */
using System;
using System.Collections;

namespace melnoTix
{
    class JednUhlu
    {
        /// <summary>
        /// Minute and second use the distinct keys "'" and "''", with codes "min" and "sek", so a
        /// caller must pass exactly one or two apostrophe characters.
        /// </summary>
        Hashtable m_mapaJednotek = null;
        Hashtable m_mapaPopisu = null;

        public JednUhlu()
        {
            m_mapaJednotek = new Hashtable();
            m_mapaJednotek["°"] = "st";
            m_mapaJednotek["g"] = "g";
            m_mapaJednotek["'"] = "min";
            m_mapaJednotek["rad"] = "rad";
            m_mapaJednotek["''"] = "sek";

            m_mapaPopisu = new Hashtable();
            m_mapaPopisu["°"] = "stupeň";
            m_mapaPopisu["g"] = "grad";
            m_mapaPopisu["'"] = "minuta";
            m_mapaPopisu["rad"] = "radián";
            m_mapaPopisu["''"] = "sekunda";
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
        /// The degree sign: the hub of the helpers and a key that VratHodnotu accepts.
        /// </summary>
        public string JmenoSIjednotky
        {
            get
            {
                return "°";
            }
        }
        /// <summary>
        /// A grad counts as 0.9 degrees, so 100 g gives 90 degrees, and sttog divides by 0.9 for
        /// the reverse.
        /// </summary>
        double gtost(double g)
        {
            return g * 0.9;
        }
        double sttog(double st)
        {
            return st / 0.9;
        }
        /// <summary>
        /// There are 60 minutes or 3600 seconds per degree, so dividing turns 30' into 0.5 degrees
        /// and 1800'' into 0.5 degrees.
        /// </summary>
        double mintost(double min)
        {
            return min / 60;
        }
        double sttomin(double st)
        {
            return st * 60;
        }
        /// <summary>
        /// Uses 180 degrees per Math.PI radians: Math.PI rad gives 180 degrees, and 90 degrees give
        /// Math.PI / 2.
        /// </summary>
        double radtost(double rad)
        {
            return rad / Math.PI * 180;
        }
        double sttorad(double st)
        {
            return st / 180 * Math.PI;
        }
        double sektost(double sek)
        {
            return sek / 3600;
        }
        double sttosek(double st)
        {
            return st * 3600;
        }

        /// <summary>
        /// Equal symbols return the value untouched, even if unknown. Otherwise both must be keys
        /// or the result is -9999, and a null on one side makes Hashtable.Contains throw.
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
            if (convertFromUnit == "g" && convertToUnitFrom == "st")
            {
                return gtost(puvodniHodnota);
            }
            if (convertFromUnit == "st" && convertToUnitFrom == "g")
            {
                return sttog(puvodniHodnota);
            }
            if (convertFromUnit == "min" && convertToUnitFrom == "st")
            {
                return mintost(puvodniHodnota);
            }
            if (convertFromUnit == "st" && convertToUnitFrom == "min")
            {
                return sttomin(puvodniHodnota);
            }

            if (convertFromUnit == "rad" && convertToUnitFrom == "st")
            {
                return radtost(puvodniHodnota);
            }
            if (convertFromUnit == "st" && convertToUnitFrom == "rad")
            {
                return sttorad(puvodniHodnota);
            }
            if (convertFromUnit == "sek" && convertToUnitFrom == "st")
            {
                return sektost(puvodniHodnota);
            }
            if (convertFromUnit == "st" && convertToUnitFrom == "sek")
            {
                return sttosek(puvodniHodnota);
            }

            // Pairs without degrees go through degrees. Example g to min: 10 g * 0.9 = 9 degrees,
            // then 9 * 60 = 540'.
            if (convertFromUnit == "g" && convertToUnitFrom == "min")
            {
                double g = gtost(puvodniHodnota);
                return sttomin(g);
            }
            if (convertFromUnit == "min" && convertToUnitFrom == "g")
            {
                double min = mintost(puvodniHodnota);
                return sttog(min);
            }
            if (convertFromUnit == "g" && convertToUnitFrom == "rad")
            {
                double g = gtost(puvodniHodnota);
                return sttorad(g);
            }
            // rad to g: Math.PI / 2 rad gives 90 degrees, and 90 / 0.9 = 100 g.
            if (convertFromUnit == "rad" && convertToUnitFrom == "g")
            {
                double rad = radtost(puvodniHodnota);
                return sttog(rad);
            }
            if (convertFromUnit == "g" && convertToUnitFrom == "sek")
            {
                double g = gtost(puvodniHodnota);
                return sttosek(g);
            }
            if (convertFromUnit == "sek" && convertToUnitFrom == "g")
            {
                double sek = sektost(puvodniHodnota);
                return sttog(sek);
            }
            if (convertFromUnit == "min" && convertToUnitFrom == "rad")
            {
                double min = mintost(puvodniHodnota);
                return sttorad(min);
            }
            if (convertFromUnit == "rad" && convertToUnitFrom == "min")
            {
                double rad = radtost(puvodniHodnota);
                return sttomin(rad);
            }
            // Minutes to seconds: 2' / 60 is about 0.0333 degrees, and * 3600 gives 120''.
            if (convertFromUnit == "min" && convertToUnitFrom == "sek")
            {
                double min = mintost(puvodniHodnota);
                return sttosek(min);
            }
            if (convertFromUnit == "sek" && convertToUnitFrom == "min")
            {
                double sek = sektost(puvodniHodnota);
                return sttomin(sek);
            }
            // rad to seconds: 1 rad is about 57.2958 degrees, which * 3600 is about 206265''.
            if (convertFromUnit == "rad" && convertToUnitFrom == "sek")
            {
                double rad = radtost(puvodniHodnota);
                return sttosek(rad);
            }
            if (convertFromUnit == "sek" && convertToUnitFrom == "rad")
            {
                double sek = sektost(puvodniHodnota);
                return sttorad(sek);
            }

            return -9999d;
        }

    }
}

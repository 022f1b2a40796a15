/*
 * Converts areas among metric square units, square inches and square feet, addressed by display
 * names such as "sq in". Display names map to space-free internal codes, which the branches in
 * VratHodnotu compare, and to Czech descriptions. Every helper converts to or from m2. VratHodnotu
 * calls one helper when a side is m2 and otherwise converts into m2 and back out. The imperial
 * helpers share one factor, with a square foot taken as 144 square inches. Unknown names give
 * -9999.
 */
using System;
using System.Collections;

namespace melnoTix
{
    class JednObsahu
    {
        /// <summary>
        /// Keys are what callers pass and what NazvyJednotek returns; values are codes. The two
        /// differ for the imperial units, so a caller must pass "sq in", not "sqin".
        /// </summary>
        Hashtable m_mapaJednotek = null;
        Hashtable m_mapaPopisu = null;

        public JednObsahu()
        {
            m_mapaJednotek = new Hashtable();

            m_mapaJednotek["m2"] = "m2";
            m_mapaJednotek["dm2"] = "dm2";
            m_mapaJednotek["cm2"] = "cm2";
            m_mapaJednotek["mm2"] = "mm2";
            m_mapaJednotek["sq in"] = "sqin";
            m_mapaJednotek["sq ft"] = "sqft";

            m_mapaPopisu = new Hashtable();
            m_mapaPopisu["m2"] = "čtverečný metr";
            m_mapaPopisu["dm2"] = "čtverečný decimetr";
            m_mapaPopisu["cm2"] = "čtverečný centimetr";
            m_mapaPopisu["mm2"] = "čtverečný milimetr";
            m_mapaPopisu["sq in"] = "čtverečný palec";
            m_mapaPopisu["sq ft"] = "čtverečná stopa";
        }
        /// <summary>
        /// Builds a new list of the keys on each read. The order follows Hashtable enumeration.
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
        /// Returns the shared Hashtable itself, keyed like m_mapaJednotek.
        /// </summary>
        public Hashtable Popisy
        {
            get
            {
                return m_mapaPopisu;
            }
        }
        /// <summary>
        /// The hub unit of every helper, and a key that VratHodnotu accepts.
        /// </summary>
        public string JmenoSIjednotky
        {
            get
            {
                return "m2";
            }
        }
        /// <summary>
        /// The metric helpers scale by 100 per decimal step: 1 m2 = 100 dm2 = 10000 cm2 = 1000000
        /// mm2.
        /// </summary>
        double dm2tom2(double dm2)
        {
            return dm2 / 100;
        }
        double m2todm2(double m2)
        {
            return m2 * 100;
        }
        double cm2tom2(double cm2)
        {
            return cm2 / 10000;
        }
        double m2tocm2(double m2)
        {
            return m2 * 10000;
        }
        double mm2tom2(double mm2)
        {
            return mm2 / 1000000;
        }
        double m2tomm2(double m2)
        {
            return m2 * 1000000;
        }
        /// <summary>
        /// Divides by 10000 and then multiplies by 6.4516, so 1 sq in gives 0.00064516 m2.
        /// </summary>
        double sqintom2(double sqin)
        {
            return sqin / 10000 * 6.4516;
        }
        /// <summary>
        /// Inverse of sqintom2: 0.00064516 m2 * 10000 = 6.4516, and 6.4516 / 6.4516 = 1 sq in.
        /// </summary>
        double m2tosqin(double m2)
        {
            return ((m2 * 10000) / 6.4516);
        }
        /// <summary>
        /// Multiplies by 144 first to express square feet in square inches, then applies the sq in
        /// factor. Example: 1 sq ft gives 144 / 10000 * 6.4516 = 0.09290304 m2.
        /// </summary>
        double sqfttom2(double sqft)
        {
            return ( sqft * 144 / 10000 * 6.4516);
        }
        /// <summary>
        /// Runs the same chain in reverse: 0.09290304 m2 / 144 * 10000 / 6.4516 = 1 sq ft.
        /// </summary>
        double m2tosqft(double m2)
        {
            return ( m2 / 144 * 10000 / 6.4516);
        }
        /// <summary>
        /// Compares the caller's names before any lookup, so equal names return the value even if
        /// unknown. Both names must be keys, else the result is -9999, and a null on only one side
        /// makes Hashtable.Contains throw. The codes are looked up next because the branches test
        /// codes, not names.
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
            // These are direct branches: one side is already m2.
            if (convertFromUnit == "dm2" && convertToUnitFrom == "m2")
            {
                return dm2tom2(puvodniHodnota);
            }
            if (convertFromUnit == "m2" && convertToUnitFrom == "dm2")
            {
                return m2todm2(puvodniHodnota);
            }
            if (convertFromUnit == "cm2" && convertToUnitFrom == "m2")
            {
                return cm2tom2(puvodniHodnota);
            }
            if (convertFromUnit == "m2" && convertToUnitFrom == "cm2")
            {
                return m2tocm2(puvodniHodnota);
            }
            if (convertFromUnit == "mm2" && convertToUnitFrom == "m2")
            {
                return mm2tom2(puvodniHodnota);
            }
            if (convertFromUnit == "m2" && convertToUnitFrom == "mm2")
            {
                return m2tomm2(puvodniHodnota);
            }
            if (convertFromUnit == "sqin" && convertToUnitFrom == "m2")
            {
                return sqintom2(puvodniHodnota);
            }
            if (convertFromUnit == "m2" && convertToUnitFrom == "sqin")
            {
                return m2tosqin(puvodniHodnota);
            }
            if (convertFromUnit == "sqft" && convertToUnitFrom == "m2")
            {
                return sqfttom2(puvodniHodnota);
            }
            if (convertFromUnit == "m2" && convertToUnitFrom == "sqft")
            {
                return m2tosqft(puvodniHodnota);
            }

            // From here both sides are non-m2, so the value goes into m2 and out again. Example
            // dm2 to cm2: 5 dm2 / 100 = 0.05 m2, then 0.05 * 10000 = 500 cm2.
            if (convertFromUnit == "dm2" && convertToUnitFrom == "cm2")
            {
                double m2 = dm2tom2(puvodniHodnota);
                return m2tocm2(m2);
            }
            if (convertFromUnit == "cm2" && convertToUnitFrom == "dm2")
            {
                double m2 = cm2tom2(puvodniHodnota);
                return m2todm2(m2);
            }
            if (convertFromUnit == "dm2" && convertToUnitFrom == "mm2")
            {
                double m2 = dm2tom2(puvodniHodnota);
                return m2tomm2(m2);
            }
            if (convertFromUnit == "mm2" && convertToUnitFrom == "dm2")
            {
                double m2 = mm2tom2(puvodniHodnota);
                return m2todm2(m2);
            }
            // Mixed metric and imperial pairs take the same route. Example: 1 dm2 gives 0.01 m2,
            // then 0.01 * 10000 / 6.4516, which is about 15.5 sq in.
            if (convertFromUnit == "dm2" && convertToUnitFrom == "sqin")
            {
                double m2 = dm2tom2(puvodniHodnota);
                return m2tosqin(m2);
            }
            if (convertFromUnit == "sqin" && convertToUnitFrom == "dm2")
            {
                double m2 = sqintom2(puvodniHodnota);
                return m2todm2(m2);
            }
            if (convertFromUnit == "dm2" && convertToUnitFrom == "sqft")
            {
                double m2 = dm2tom2(puvodniHodnota);
                return m2tosqft(m2);
            }
            if (convertFromUnit == "sqft" && convertToUnitFrom == "dm2")
            {
                double m2 = sqfttom2(puvodniHodnota);
                return m2todm2(m2);
            }

            if (convertFromUnit == "cm2" && convertToUnitFrom == "mm2")
            {
                double m2 = cm2tom2(puvodniHodnota);
                return m2tomm2(m2);
            }
            if (convertFromUnit == "mm2" && convertToUnitFrom == "cm2")
            {
                double m2 = mm2tom2(puvodniHodnota);
                return m2tocm2(m2);
            }
            if (convertFromUnit == "cm2" && convertToUnitFrom == "sqin")
            {
                double m2 = cm2tom2(puvodniHodnota);
                return m2tosqin(m2);
            }
            if (convertFromUnit == "sqin" && convertToUnitFrom == "cm2")
            {
                double m2 = sqintom2(puvodniHodnota);
                return m2tocm2(m2);
            }
            if (convertFromUnit == "cm2" && convertToUnitFrom == "sqft")
            {
                double m2 = cm2tom2(puvodniHodnota);
                return m2tosqft(m2);
            }
            if (convertFromUnit == "sqft" && convertToUnitFrom == "cm2")
            {
                double m2 = sqfttom2(puvodniHodnota);
                return m2tocm2(m2);
            }

            if (convertFromUnit == "mm2" && convertToUnitFrom == "sqin")
            {
                double m2 = mm2tom2(puvodniHodnota);
                return m2tosqin(m2);
            }
            if (convertFromUnit == "sqin" && convertToUnitFrom == "mm2")
            {
                double m2 = sqintom2(puvodniHodnota);
                return m2tomm2(m2);
            }
            if (convertFromUnit == "mm2" && convertToUnitFrom == "sqft")
            {
                double m2 = mm2tom2(puvodniHodnota);
                return m2tosqft(m2);
            }
            if (convertFromUnit == "sqft" && convertToUnitFrom == "mm2")
            {
                double m2 = sqfttom2(puvodniHodnota);
                return m2tomm2(m2);
            }

            // sq in to sq ft: 144 sq in gives 144 / 10000 * 6.4516 = 0.09290304 m2, which m2tosqft
            // turns back into 1 sq ft.
            if (convertFromUnit == "sqin" && convertToUnitFrom == "sqft")
            {
                double m2 = sqintom2(puvodniHodnota);
                return m2tosqft(m2);
            }
            if (convertFromUnit == "sqft" && convertToUnitFrom == "sqin")
            {
                double m2 = sqfttom2(puvodniHodnota);
                return m2tosqin(m2);
            }

            return -9999d;
        }
    }
}

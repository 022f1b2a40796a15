/*
 * Converts volumes among cubic metres, litres and the ml, cl, dl and hl litre fractions, addressed
 * by display name. Names map to internal codes, which here match the names, and to Czech
 * descriptions for display. Every helper pair converts to or from m3. VratHodnotu calls one helper
 * when a side is m3, and otherwise converts into m3 and back out. A new unit therefore needs its
 * two helpers plus branches pairing it with each existing unit. Unknown names give -9999.
 */
using System;
using System.Collections;

namespace melnoTix
{
    class JednObjemu
    {
        /// <summary>
        /// The key set defines which names VratHodnotu accepts. The values are the codes that the
        /// branch tests compare against.
        /// </summary>
        Hashtable m_mapaJednotek = null;
        /// <summary>
        /// Uses the same keys as m_mapaJednotek, so a name from NazvyJednotek can look up its text
        /// here.
        /// </summary>
        Hashtable m_mapaPopisu = null;

        public JednObjemu()
        {
            m_mapaJednotek = new Hashtable();

            m_mapaJednotek["m3"] = "m3";
            m_mapaJednotek["l"] = "l";
            m_mapaJednotek["ml"] = "ml";
            m_mapaJednotek["hl"] = "hl";
            m_mapaJednotek["dl"] = "dl";
            m_mapaJednotek["cl"] = "cl";

            m_mapaPopisu = new Hashtable();
            m_mapaPopisu["m3"] = "metr krychlový";
            m_mapaPopisu["l"] = "litr";
            m_mapaPopisu["ml"] = "mililitr";
            m_mapaPopisu["hl"] = "hektolitr";
            m_mapaPopisu["dl"] = "decilitr";
            m_mapaPopisu["cl"] = "centilitr";
        }
        /// <summary>
        /// Copies the keys into a fresh ArrayList on each read, so callers may modify the list. The
        /// order follows Hashtable enumeration, not the constructor.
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
        /// Hands out the live Hashtable, so entries a caller adds or removes change what this
        /// object reports.
        /// </summary>
        public Hashtable Popisy
        {
            get
            {
                return m_mapaPopisu;
            }
        }
        /// <summary>
        /// Names the hub unit of the helpers. It is a key of m_mapaJednotek, so it is a valid
        /// argument for VratHodnotu.
        /// </summary>
        public string JmenoSIjednotky
        {
            get
            {
                return "m3";
            }
        }
        /// <summary>
        /// Each helper scales by a power of ten relative to one m3: 1000 l, 1000000 ml, 10 hl,
        /// 10000 dl, 100000 cl. Example: 2.5 l gives 0.0025 m3.
        /// </summary>
        double ltom3(double l)
        {
            return l / 1000;
        }
        double m3tol(double m3)
        {
            return m3 * 1000;
        }
        double mltom3(double ml)
        {
            return ml / 1000000;
        }
        double m3toml(double m3)
        {
            return m3 * 1000000;
        }
        /// <summary>
        /// Ten hectolitres make one m3, so hl divides by 10 on the way to m3 and m3tohl multiplies
        /// by 10 on the way back.
        /// </summary>
        double hltom3(double hl)
        {
            return hl / 10;
        }
        double m3tohl(double m3)
        {
            return m3 * 10;
        }
        double dltom3(double dl)
        {
            return dl / 10000;
        }
        double m3todl(double m3)
        {
            return m3 * 10000;
        }
        double cltom3(double cl)
        {
            return cl / 100000;
        }
        double m3tocl(double m3)
        {
            return m3 * 100000;
        }
        /// <summary>
        /// Matches on display names first, so equal names return the value unchanged even when
        /// unknown. Both names must then be keys, or the result is -9999. If only one name is null,
        /// Hashtable.Contains throws.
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
            // These are direct branches: one side is m3, so a single helper is enough.
            if (convertFromUnit == "l" && convertToUnitFrom == "m3")
            {
                return ltom3(puvodniHodnota);
            }
            if (convertFromUnit == "m3" && convertToUnitFrom == "l")
            {
                return m3tol(puvodniHodnota);
            }
            if (convertFromUnit == "ml" && convertToUnitFrom == "m3")
            {
                return mltom3(puvodniHodnota);
            }
            if (convertFromUnit == "m3" && convertToUnitFrom == "ml")
            {
                return m3toml(puvodniHodnota);
            }
            if (convertFromUnit == "hl" && convertToUnitFrom == "m3")
            {
                return hltom3(puvodniHodnota);
            }
            if (convertFromUnit == "m3" && convertToUnitFrom == "hl")
            {
                return m3tohl(puvodniHodnota);
            }
            if (convertFromUnit == "dl" && convertToUnitFrom == "m3")
            {
                return dltom3(puvodniHodnota);
            }
            if (convertFromUnit == "m3" && convertToUnitFrom == "dl")
            {
                return m3todl(puvodniHodnota);
            }
            if (convertFromUnit == "cl" && convertToUnitFrom == "m3")
            {
                return cltom3(puvodniHodnota);
            }
            if (convertFromUnit == "m3" && convertToUnitFrom == "cl")
            {
                return m3tocl(puvodniHodnota);
            }
            // Pairs of two litre-family units convert to m3 first and then out. Example for 3 dl
            // to cl: 3 / 10000 = 0.0003 m3, then 0.0003 * 100000 = 30 cl.
            if (convertFromUnit == "l" && convertToUnitFrom == "ml")
            {
                double l = ltom3(puvodniHodnota);
                return m3toml(l);
            }
            if (convertFromUnit == "ml" && convertToUnitFrom == "l")
            {
                double ml = mltom3(puvodniHodnota);
                return m3tol(ml);
            }
            if (convertFromUnit == "l" && convertToUnitFrom == "hl")
            {
                double l = ltom3(puvodniHodnota);
                return m3tohl(l);
            }
            // hl to l: 1 hl / 10 = 0.1 m3, then 0.1 * 1000 = 100 l.
            if (convertFromUnit == "hl" && convertToUnitFrom == "l")
            {
                double hl = hltom3(puvodniHodnota);
                return m3tol(hl);
            }
            if (convertFromUnit == "l" && convertToUnitFrom == "dl")
            {
                double l = ltom3(puvodniHodnota);
                return m3todl(l);
            }
            if (convertFromUnit == "dl" && convertToUnitFrom == "l")
            {
                double dl = dltom3(puvodniHodnota);
                return m3tol(dl);
            }
            if (convertFromUnit == "l" && convertToUnitFrom == "cl")
            {
                double l = ltom3(puvodniHodnota);
                return m3tocl(l);
            }
            if (convertFromUnit == "cl" && convertToUnitFrom == "l")
            {
                double cl = cltom3(puvodniHodnota);
                return m3tol(cl);
            }
            // ml to hl: 500 ml / 1000000 = 0.0005 m3, then 0.0005 * 10 = 0.005 hl.
            if (convertFromUnit == "ml" && convertToUnitFrom == "hl")
            {
                double ml = mltom3(puvodniHodnota);
                return m3tohl(ml);
            }
            if (convertFromUnit == "hl" && convertToUnitFrom == "ml")
            {
                double hl = hltom3(puvodniHodnota);
                return m3toml(hl);
            }
            if (convertFromUnit == "ml" && convertToUnitFrom == "dl")
            {
                double ml = mltom3(puvodniHodnota);
                return m3todl(ml);
            }
            if (convertFromUnit == "dl" && convertToUnitFrom == "ml")
            {
                double dl = dltom3(puvodniHodnota);
                return m3toml(dl);
            }
            if (convertFromUnit == "ml" && convertToUnitFrom == "cl")
            {
                double ml = mltom3(puvodniHodnota);
                return m3tocl(ml);
            }
            if (convertFromUnit == "cl" && convertToUnitFrom == "ml")
            {
                double cl = cltom3(puvodniHodnota);
                return m3toml(cl);
            }
            if (convertFromUnit == "hl" && convertToUnitFrom == "dl")
            {
                double hl = hltom3(puvodniHodnota);
                return m3todl(hl);
            }
            if (convertFromUnit == "dl" && convertToUnitFrom == "hl")
            {
                double dl = dltom3(puvodniHodnota);
                return m3tohl(dl);
            }
            if (convertFromUnit == "hl" && convertToUnitFrom == "cl")
            {
                double hl = hltom3(puvodniHodnota);
                return m3tocl(hl);
            }
            if (convertFromUnit == "cl" && convertToUnitFrom == "hl")
            {
                double cl = cltom3(puvodniHodnota);
                return m3tohl(cl);
            }
            if (convertFromUnit == "dl" && convertToUnitFrom == "cl")
            {
                double dl = dltom3(puvodniHodnota);
                return m3tocl(dl);
            }
            if (convertFromUnit == "cl" && convertToUnitFrom == "dl")
            {
                double cl = cltom3(puvodniHodnota);
                return m3todl(cl);
            }

            return -9999d;
        }
    }
}

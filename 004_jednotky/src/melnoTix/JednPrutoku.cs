/*
 * Converts flow-rate values between twelve display units: m3, l and cf, each per hour, per minute
 * and per second, plus three Nm3 units that are tied to the m3 units through a caller-supplied
 * factor koefN. The constructor fills two Hashtables keyed by the same display names. One maps
 * each name to the short code that VratHodnotu branches on, and the other maps it to the
 * description text that Popisy hands out. VratHodnotu runs its guards, translates both names to
 * codes and then chains the small private scale helpers, applying koefN wherever an Nm3 code is
 * involved. A result of -9999 marks a failed conversion.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednPrutoku
    {
        /// <summary>
        /// Keys are the display names that callers pass in and that NazvyJednotek lists; values are
        /// the codes compared in VratHodnotu. A new unit therefore needs an entry here and matching
        /// branches there, or its conversions fall through to -9999.
        /// </summary>
        private Hashtable m_mapaJednotek = new Hashtable();
        /// <summary>
        /// Holds the descriptions under the same display names as m_mapaJednotek. Popisy returns
        /// this very instance, so any change made through it is seen by later reads.
        /// </summary>
        private Hashtable m_mapaPopisu = new Hashtable();
        /// <summary>
        /// Hashtable.Add throws ArgumentException on a duplicate key, so each display name can be
        /// added only once per table.
        /// </summary>
        public JednPrutoku()
        {
            m_mapaJednotek.Add("m3/h", "m3h");
            m_mapaJednotek.Add("m3/min", "m3min");
            m_mapaJednotek.Add("m3/s", "m3s");
            m_mapaJednotek.Add("l/h", "lh");
            m_mapaJednotek.Add("l/min", "lmin");
            m_mapaJednotek.Add("l/s", "ls");
            m_mapaJednotek.Add("cf/h", "cfh");
            m_mapaJednotek.Add("cf/min", "cfmin");
            m_mapaJednotek.Add("cf/s", "cfs");
            // The three Nm3 codes are the only ones whose conversions read koefN. JeJednotkaN
            // recognises the matching display names.
            m_mapaJednotek.Add("Nm3/h", "Nm3h");
            m_mapaJednotek.Add("Nm3/min", "Nm3min");
            m_mapaJednotek.Add("Nm3/s", "Nm3s");
            m_mapaPopisu.Add("m3/h", "metr krychlový za hodinu");
            m_mapaPopisu.Add("m3/min", "metr krychlový za minutu");
            m_mapaPopisu.Add("m3/s", "metr krychlový za sekundu");
            m_mapaPopisu.Add("l/h", "litr za hodinu");
            m_mapaPopisu.Add("l/min", "litr za minutu");
            m_mapaPopisu.Add("l/s", "litr za sekundu");
            m_mapaPopisu.Add("cf/h", "stopa krychlová za hodinu");
            m_mapaPopisu.Add("cf/min", "stopa krychlová za minutu");
            m_mapaPopisu.Add("cf/s", "stopa krychlová za sekundu");
            m_mapaPopisu.Add("Nm3/h", "metr krychlový za hodinu za normálního stavu");            
            m_mapaPopisu.Add("Nm3/min", "metr krychlový za minutu za normálního stavu");            
            m_mapaPopisu.Add("Nm3/s", "metr krychlový za sekundu za normálního stavu");            
        }
        /// <summary>
        /// Builds a new list on every get from the keys of m_mapaJednotek. Hashtable enumeration
        /// does not follow insertion order, so the names need not come out in the order of the Add
        /// calls.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                IDictionaryEnumerator enumerator = m_mapaJednotek.GetEnumerator();
                ArrayList jmena = new ArrayList();
                while (enumerator.MoveNext())
                {
                    jmena.Add(enumerator.Key.ToString());
                }
                return jmena;
            }
        }
        /// <summary>
        /// Returns the internal table itself rather than a copy.
        /// </summary>
        public Hashtable Popisy
        {
            get
            {
                return m_mapaPopisu;
            }
        }
        /// <summary>
        /// The returned text is a display name and a key of m_mapaJednotek, so it can be passed
        /// straight to VratHodnotu.
        /// </summary>
        public string JmenoSIjednotky
        {
            get
            {
                return "m3/s";
            }
        }
       
        /// <summary>
        /// The volume helpers scale by 1000 between l and m3; for example, 2500 l gives 2.5 m3.
        /// </summary>
        private double ltom3(double l)
        {
            return l / 1000.0;
        }
        private double m3tol(double m3)
        {
            return m3 * 1000.0;
        }
        /// <summary>
        /// The time helpers are named after the time unit in the rate's denominator. htos divides
        /// by 3600 because a per-hour rate becomes a per-second rate: 7200 m3/h gives 2 m3/s.
        /// </summary>
        private double htos(double h)
        {
            return h / 3600.0;
        }
        private double stoh(double s)
        {
            return s * 3600.0;
        }
        private double mintos(double min)
        {
            return min / 60.0;
        }
        private double stomin(double s)
        {
            return s * 60.0;
        }
        /// <summary>
        /// A per-minute rate becomes per-hour by multiplying, so 5 l/min gives 300 l/h; htomin is
        /// the inverse.
        /// </summary>
        private double mintoh(double min)
        {
            return min * 60.0;
        }
        private double htomin(double h)
        {
            return h / 60.0;
        }
        /// <summary>
        /// Divides by 0.3048 cubed, which is 0.028316846592, so 1 m3 gives about 35.3147 cf. cftom3
        /// multiplies by the same value.
        /// </summary>
        private double m3tocf(double m3)
        {
            return m3 / Math.Pow((0.3048), 3);
        }
        private double cftom3(double cf)
        {
            return cf * Math.Pow((0.3048), 3);
        }
        /// <summary>
        /// Folds ltom3 and m3tocf into one expression: 1000 l divided by 28.316846592 gives about
        /// 35.3147, the same as 1 m3 through m3tocf.
        /// </summary>
        private double ltocf(double l)
        {
            return l / (Math.Pow(0.3048, 3) * 1000.0);
        }
        private double cftol(double cf)
        {
            return cf * (Math.Pow(0.3048, 3) * 1000.0);
        }
        /// <summary>
        /// Converts puvodniHodnota from puvodniJednotka to novaJednotka, both given as display
        /// names. It returns the converted value, 0 when jednotky.bO is false, or -9999 for an
        /// unknown name or a pair that no branch covers. koefN is read only on paths involving an
        /// Nm3 code: it divides on the way into Nm3 and multiplies on the way out.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota,double koefN)
        {
            // This check comes before all the others, so while jednotky.bO is false even identical
            // units return 0 rather than the input.
            if (!jednotky.bO)
            {
                return 0;
            }
            // Equal names return the input unchanged before any table lookup. This holds even for
            // a name that is not in the table, and koefN is ignored.
            if (puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }
            // Lookups use the exact, case-sensitive string key, so "M3/h" is not found and the
            // call returns -9999.
            if (!m_mapaJednotek.Contains(puvodniJednotka))
            {
                return -9999;
            }
            if (!m_mapaJednotek.Contains(novaJednotka))
            {
                return -9999;
            }
            // From here on only the codes are compared; the display names play no further part.
            string novaJednotkaJed = (string)m_mapaJednotek[novaJednotka];
            string puvodniJednotkaJed = (string)m_mapaJednotek[puvodniJednotka];

            // The first group handles every direct pair among ls, m3s, m3h and m3min. The
            // per-source blocks further down leave those pairs out and are reached only when none
            // of these matches.
            if (puvodniJednotkaJed == "ls" && novaJednotkaJed == "m3s")
            {
                return ltom3(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "m3s" && novaJednotkaJed == "ls")
            {
                return m3tol(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "m3h" && novaJednotkaJed == "m3s")
            {
                return htos(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "m3s" && novaJednotkaJed == "m3h")
            {
                return stoh(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "m3min" && novaJednotkaJed == "m3s")
            {
                return mintos(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "m3s" && novaJednotkaJed == "m3min")
            {
                return stomin(puvodniHodnota);
            }

            else if (puvodniJednotkaJed == "ls" && novaJednotkaJed == "m3h")
            {
                // Two-step path: 1 l/s becomes 0.001 m3/s, and multiplying by 3600 gives 3.6 m3/h.
                double pomVal = ltom3(puvodniHodnota);
                return stoh(pomVal);
            }
            else if (puvodniJednotkaJed == "m3h" && novaJednotkaJed == "ls")
            {
                // Reverses the previous path: 3.6 m3/h divided by 3600 is 0.001 m3/s, and
                // multiplying by 1000 gives 1 l/s.
                double pomVal = htos(puvodniHodnota);
                return m3tol(pomVal);
            }
            else if (puvodniJednotkaJed == "ls" && novaJednotkaJed == "m3min")
            {
                double pomVal = ltom3(puvodniHodnota);
                return stomin(pomVal);
            }
            else if (puvodniJednotkaJed == "m3min" && novaJednotkaJed == "ls")
            {
                double pomVal = mintos(puvodniHodnota);
                return m3tol(pomVal);
            }
            else if (puvodniJednotkaJed == "m3h" && novaJednotkaJed == "m3min")
            {
                // Goes through per-second: 60 m3/h becomes 1/60 m3/s, then 1 m3/min, which is the
                // same as dividing by 60.
                double pomVal = htos(puvodniHodnota);
                return stomin(pomVal);
            }
            else if (puvodniJednotkaJed == "m3min" && novaJednotkaJed == "m3h")
            {
                double pomVal = mintos(puvodniHodnota);
                return stoh(pomVal);
            }

            else if (puvodniJednotkaJed == "m3h")
            {
                // From here each block is chosen by the source code and picks the target inside. A
                // target with no inner branch leaves the block and reaches the final -9999.
                if (novaJednotkaJed == "lh")
                {
                    return m3tol(puvodniHodnota);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    // Volume step first, then time step: 1 m3/h becomes 1000 l/h, then 1000/60,
                    // about 16.667 l/min.
                    double pomVal = m3tol(puvodniHodnota);
                    return htomin(pomVal);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    return m3tocf(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    double pomVal = m3tocf(puvodniHodnota);
                    return htomin(pomVal);
                }
                else if (novaJednotkaJed == "cfs")
                {
                    // 1 m3/h is about 35.3147 cf/h, and dividing by 3600 gives about 0.0098096
                    // cf/s.
                    double pomVal = m3tocf(puvodniHodnota);
                    return htos(pomVal);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    // Going into an Nm3 code divides by koefN: with koefN 1.2, 12 m3/h gives 10
                    // Nm3/h. Under double arithmetic a koefN of 0 gives infinity, or NaN for an
                    // input of 0, rather than an exception.
                    double pomVal1 = puvodniHodnota * 1 / koefN;
                    return pomVal1;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    // The time step runs before koefN. Both are pure scalings, so swapping them
                    // would not change the result.
                    double pomVal1 = htomin(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = htos(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
            }

            else if (puvodniJednotkaJed == "m3min")
            {
                if (novaJednotkaJed == "lh")
                {
                    // mintoh multiplies by 60: 1 m3/min becomes 1000 l/min, then 60000 l/h.
                    double pomVal = m3tol(puvodniHodnota);
                    return mintoh(pomVal);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    return m3tol(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    double pomVal = m3tocf(puvodniHodnota);
                    return mintoh(pomVal);
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    return m3tocf(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfs")
                {
                    double pomVal = m3tocf(puvodniHodnota);
                    return mintos(pomVal);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    // 2 m3/min becomes 120 m3/h, and with koefN 1.2 that is 100 Nm3/h.
                    double pomVal1 = mintoh(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal2 = puvodniHodnota * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = mintos(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
            }
            else if (puvodniJednotkaJed == "m3s")
            {
                if (novaJednotkaJed == "lh")
                {
                    // 1 m3/s becomes 1000 l/s, then 3,600,000 l/h.
                    double pomVal = m3tol(puvodniHodnota);
                    return stoh(pomVal);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    double pomVal = m3tol(puvodniHodnota);
                    return stomin(pomVal);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    double pomVal = m3tocf(puvodniHodnota);
                    return stoh(pomVal);
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    double pomVal = m3tocf(puvodniHodnota);
                    return stomin(pomVal);
                }
                else if (novaJednotkaJed == "cfs")
                {
                    // Both rates are per second, so only the volume factor applies: 1 m3/s is
                    // about 35.3147 cf/s.
                    return m3tocf(puvodniHodnota);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    double pomVal1 = stoh(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = stomin(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    // Both rates are per second, so only koefN is applied.
                    double pomVal2 = puvodniHodnota * 1 / koefN;
                    return pomVal2;
                }
            }
            else if (puvodniJednotkaJed == "ls")
            {
                // The volume unit stays the same, so only the time factor applies: 1 l/s gives
                // 3600 l/h.
                if (novaJednotkaJed == "lh")
                {
                    return stoh(puvodniHodnota);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    return stomin(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    // ltocf, then stoh: 1 l/s is about 0.0353147 cf/s, which is about 127.13 cf/h.
                    double pomVal = ltocf(puvodniHodnota);
                    return stoh(pomVal);
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    double pomVal = ltocf(puvodniHodnota);
                    return stomin(pomVal);
                }
                else if (novaJednotkaJed == "cfs")
                {
                    return ltocf(puvodniHodnota);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    // Litres are turned into m3 before koefN is applied, because the Nm3 paths
                    // scale against m3 values. So 1 l/s becomes 0.001 m3/s, then 3.6 m3/h, then
                    // 3.6/koefN Nm3/h.
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = stoh(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = stomin(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
            }
            else if (puvodniJednotkaJed == "lh")
            {
                // lh takes no part in the first group of pairs, so every target it supports is
                // listed in this block.
                if (novaJednotkaJed == "m3h")
                {
                    return ltom3(puvodniHodnota);
                }
                else if (novaJednotkaJed == "m3min")
                {
                    double pomVal = ltom3(puvodniHodnota);
                    return htomin(pomVal);
                }
                else if (novaJednotkaJed == "m3s")
                {
                    double pomVal = ltom3(puvodniHodnota);
                    // 1000 l/h becomes 1 m3/h, then 1/3600 m3/s, about 0.000278.
                    return htos(pomVal);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    return htomin(puvodniHodnota);
                }
                else if (novaJednotkaJed == "ls")
                {
                    return htos(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    // Both rates are per hour, so ltocf alone suffices: 1000 l/h is about 35.3147
                    // cf/h.
                    return ltocf(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    double pomVal = ltocf(puvodniHodnota);
                    return htomin(pomVal);

                }
                else if (novaJednotkaJed == "cfs")
                {
                    double pomVal = ltocf(puvodniHodnota);
                    return htos(pomVal);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    // Per hour on both sides, so after the litre-to-m3 step only koefN remains:
                    // 1200 l/h with koefN 1.2 gives 1 Nm3/h.
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = htomin(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = htos(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
            }
            else if (puvodniJednotkaJed == "lmin")
            {
                // This block mirrors the lh block with per-minute factors: 60 l/min becomes 0.06
                // m3/min, then 3.6 m3/h.
                if (novaJednotkaJed == "m3h")
                {
                    double pomVal = ltom3(puvodniHodnota);
                    return mintoh(pomVal);
                }
                else if (novaJednotkaJed == "m3min")
                {
                    return ltom3(puvodniHodnota);
                }
                else if (novaJednotkaJed == "m3s")
                {
                    double pomVal = ltom3(puvodniHodnota);
                    return mintos(pomVal);
                }
                else if (novaJednotkaJed == "lh")
                {
                    return mintoh(puvodniHodnota);
                }
                else if (novaJednotkaJed == "ls")
                {
                    return mintos(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    double pomVal = ltocf(puvodniHodnota);
                    return mintoh(pomVal);

                }
                else if (novaJednotkaJed == "cfmin")
                {
                    // Both rates are per minute, so only the volume factor applies.
                    return ltocf(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfs")
                {
                    double pomVal = ltocf(puvodniHodnota);
                    return mintos(pomVal);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = mintoh(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = ltom3(puvodniHodnota);
                    double pomVal2 = mintos(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
            }
            else if (puvodniJednotkaJed == "cfh")
            {
                // The cfh block converts the volume with cftom3 or cftol and then applies the time
                // helper: 100 cf/h gives about 2.8317 m3/h.
                if (novaJednotkaJed == "m3h")
                {
                    return cftom3(puvodniHodnota);
                }
                else if (novaJednotkaJed == "m3min")
                {
                    double pomVal = cftom3(puvodniHodnota);
                    return htomin(pomVal);
                }
                else if (novaJednotkaJed == "m3s")
                {
                    double pomVal = cftom3(puvodniHodnota);
                    return htos(pomVal);
                }
                else if (novaJednotkaJed == "lh")
                {
                    // cftol multiplies by 28.316846592, so 1 cf/h is about 28.3168 l/h.
                    return cftol(puvodniHodnota);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    double pomVal = cftol(puvodniHodnota);
                    return htomin(pomVal);
                }
                else if (novaJednotkaJed == "ls")
                {
                    double pomVal = cftol(puvodniHodnota);
                    return htos(pomVal);
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    // The volume unit stays the same, so 60 cf/h gives 1 cf/min.
                    return htomin(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfs")
                {
                    return htos(puvodniHodnota);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    // cf is turned into m3 before dividing by koefN, as on the l paths.
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = htomin(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = htos(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
            }
            else if (puvodniJednotkaJed == "cfmin")
            {
                // cfmin block: 1 cf/min is about 0.0283168 m3/min, and multiplying by 60 gives
                // about 1.699 m3/h.
                if (novaJednotkaJed == "m3h")
                {
                    double pomVal = cftom3(puvodniHodnota);
                    return mintoh(pomVal);

                }
                else if (novaJednotkaJed == "m3min")
                {
                    return cftom3(puvodniHodnota);
                }
                else if (novaJednotkaJed == "m3s")
                {
                    double pomVal = cftom3(puvodniHodnota);
                    return mintos(pomVal);
                }
                else if (novaJednotkaJed == "lh")
                {
                    double pomVal = cftol(puvodniHodnota);
                    return mintoh(pomVal);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    return cftol(puvodniHodnota);
                }
                else if (novaJednotkaJed == "ls")
                {
                    double pomVal = cftol(puvodniHodnota);
                    return mintos(pomVal);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    // Only the time factor applies: 1 cf/min gives 60 cf/h.
                    return mintoh(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfs")
                {
                    return mintos(puvodniHodnota);
                }
                else if (novaJednotkaJed =="Nm3h")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = mintoh(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = mintos(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
            }
            else if (puvodniJednotkaJed == "cfs")
            {
                // cfs block: 1 cf/s is about 0.0283168 m3/s, which is about 101.94 m3/h.
                if (novaJednotkaJed == "m3h")
                {
                    double pomVal = cftom3(puvodniHodnota);
                    return stoh(pomVal);
                }
                else if (novaJednotkaJed == "m3min")
                {
                    double pomVal = cftom3(puvodniHodnota);
                    return stomin(pomVal);
                }
                else if (novaJednotkaJed == "m3s")
                {
                    return cftom3(puvodniHodnota);
                }
                else if (novaJednotkaJed == "lh")
                {
                    double pomVal = cftol(puvodniHodnota);
                    return stoh(pomVal);
                }
                else if (novaJednotkaJed == "lmin")
                {
                    double pomVal = cftol(puvodniHodnota);
                    return stomin(pomVal);
                }
                else if (novaJednotkaJed == "ls")
                {
                    return cftol(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfh")
                {
                    return stoh(puvodniHodnota);
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    return stomin(puvodniHodnota);
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = stoh(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = stomin(pomVal1);
                    double pomVal3 = pomVal2 * 1 / koefN;
                    return pomVal3;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal1 = cftom3(puvodniHodnota);
                    double pomVal2 = pomVal1 * 1 / koefN;
                    return pomVal2;
                }
            }
            else if (puvodniJednotkaJed == "Nm3h")
            {
                // Leaving an Nm3 code multiplies by koefN first, which gives the matching m3 rate,
                // and then the m3 helpers are reused. With koefN 1.2, 10 Nm3/h gives 12 m3/h.
                if (novaJednotkaJed == "m3h")
                {
                    double vstup = puvodniHodnota * koefN;
                    return vstup;
                }
                else if (novaJednotkaJed == "m3min")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = htomin(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "m3s")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = htos(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "lh")
                {
                    // 10 Nm3/h with koefN 1.2 becomes 12 m3/h, then 12000 l/h.
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "lmin")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal);
                    double pomVal2 = htomin(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "ls")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal);
                    double pomVal2 = htos(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "cfh")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    double pomVal2 = htomin(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "cfs")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    double pomVal2 = htos(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    // Between two Nm3 codes koefN cancels out, so only the time factor applies: 60
                    // Nm3/h gives 1 Nm3/min.
                    double pomVal = puvodniHodnota;
                    double pomVal1 = htomin(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal = puvodniHodnota;
                    double pomVal1 = htos(pomVal);
                    return pomVal1;
                }
            }
            else if (puvodniJednotkaJed == "Nm3min")
            {
                if (novaJednotkaJed == "m3h")
                {
                    // 1 Nm3/min with koefN 1.2 becomes 1.2 m3/min, then 72 m3/h.
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = mintoh(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "m3min")
                {
                    double pomVal = puvodniHodnota * koefN;
                    return pomVal;
                }
                else if (novaJednotkaJed == "m3s")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = mintos(pomVal);
                    return pomVal1;
                }

                else if (novaJednotkaJed == "lh")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal);
                    double pomVal2 = mintoh(pomVal1);
                    return pomVal2;

                }
                else if (novaJednotkaJed == "lmin")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal2 = m3tol(pomVal);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "ls")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal);
                    double pomVal2 = mintos(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "cfh")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    double pomVal2 = mintoh(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal2 = m3tocf(pomVal);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "cfs")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    double pomVal2 = mintos(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "Nm3h")
                {
                    // koefN is ignored here as well: 1 Nm3/min gives 60 Nm3/h.
                    double pomVal = puvodniHodnota;
                    double pomVal1 = mintoh(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "Nm3s")
                {
                    double pomVal = puvodniHodnota;
                    double pomVal1 = mintos(pomVal);
                    return pomVal1;
                }
            }
            else if (puvodniJednotkaJed == "Nm3s")
            {
                if (novaJednotkaJed == "m3h")
                {
                    // 1 Nm3/s with koefN 1.2 becomes 1.2 m3/s, then 4320 m3/h.
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = stoh(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "m3min")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = stomin(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "m3s")
                {
                    double pomVal = puvodniHodnota * koefN;
                    return pomVal;
                }
                else if (novaJednotkaJed == "lh")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal); 
                    double pomVal2= stoh(pomVal1);
                    return pomVal2;

                }
                else if (novaJednotkaJed == "lmin")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal);
                    double pomVal2 = stomin(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "ls")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tol(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "cfh")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    double pomVal2 = stoh(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "cfmin")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    double pomVal2 = stomin(pomVal1);
                    return pomVal2;
                }
                else if (novaJednotkaJed == "cfs")
                {
                    double pomVal = puvodniHodnota * koefN;
                    double pomVal1 = m3tocf(pomVal);
                    return pomVal1;
                }
                else if (novaJednotkaJed =="Nm3h")
                {                    
                    // Nm3 to Nm3 again ignores koefN: 1 Nm3/s gives 3600 Nm3/h.
                    double pomVal1 = stoh(puvodniHodnota);
                    return pomVal1;
                }
                else if (novaJednotkaJed == "Nm3min")
                {
                    double pomVal1 = stomin(puvodniHodnota);
                    return pomVal1;
                }
            }            
            // Reached when the source block has no branch for the target. This is the same value
            // returned for unknown names, so callers must treat -9999 as the failure marker.
            return -9999;
        }

        /// <summary>
        /// testuje, zda je zadaná jednotka normální nebo aktuální
        /// </summary>
        public static bool JeJednotkaN(string jedn)
        {
        // Compares display names only and is case-sensitive, so the codes such as "Nm3h", or any
        // other string, give false. A null argument also gives false, because string == does not
        // throw.
        if 	    (jedn == "Nm3/h" || jedn == "Nm3/min" || jedn == "Nm3/s") 
	        {return true;}
        return false;        
        }
    }
}

/*
 * Converts speeds among four display units, m/s, km/h, m/min and MPH, with m/s as the hub. Pairs
 * that include m/s call one helper; the other pairs pass through m/s in two steps. The constructor
 * fills a name-to-code table, which VratHodnotu checks and branches on, and a description table,
 * which Popisy returns as is. VratHodnotu returns 0 when jednotky.bO is false, the input when the
 * names are equal, and -9999 for an unknown name or an unhandled pair.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednRychlosti
    {
        /// <summary>
        /// Keys are the display names accepted by VratHodnotu, and values are the codes it
        /// compares. MPH uses the same text for both.
        /// </summary>
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();
        public JednRychlosti()
        {
            m_mapaJednotek.Add("m/s", "ms");
            m_mapaJednotek.Add("km/h", "kmh");
            m_mapaJednotek.Add("m/min", "mmin");
            m_mapaJednotek.Add("MPH", "MPH");

            m_mapaPopisu.Add("m/s", "metr za sekundu");
            m_mapaPopisu.Add("km/h", "kilometr za hodinu");
            m_mapaPopisu.Add("m/min", "metr za minutu");
            m_mapaPopisu.Add("MPH", "míle za hodinu");
        }
        /// <summary>
        /// The list is rebuilt on each get, and its order follows Hashtable enumeration rather than
        /// the Add calls.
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
                return "m/s";
            }
        }
        /// <summary>
        /// 36 km/h times 1000, divided by 3600, gives 10 m/s; mstokmh applies the inverse.
        /// </summary>
        private double kmhtoms(double kmh)
        {
            return kmh * 1000 / 3600;
        }
        private double mstokmh(double ms)
        {
            return ms * 3600 / 1000;
        }
        /// <summary>
        /// 600 m/min divided by 60 gives 10 m/s.
        /// </summary>
        private double mmintoms(double mmin)
        {
            return mmin / 60;
        }
        private double mstommin(double ms)
        {
            return ms * 60;
        }
        /// <summary>
        /// Uses 1609.4 as the factor: 60 MPH times 1609.4, divided by 3600, is about 26.823 m/s.
        /// mstoMPH divides by the same constant, so the pair round-trips.
        /// </summary>
        private double MPHtoms(double MPH)
        {
            return MPH * 1609.4 / 3600;
        }
        private double mstoMPH(double ms)
        {
            return ms * 3600 / 1609.4;
        }
        
        /// <summary>
        /// Converts puvodniHodnota between display names, checking jednotky.bO, equal names and
        /// unknown names in that order before it dispatches on the two codes.
        /// </summary>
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

            if (puvodniJednotkaJed == "kmh" && novaJednotkaJed == "ms")
            {
                return kmhtoms(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "ms" && novaJednotkaJed == "kmh")
            {
                return mstokmh(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "mmin" && novaJednotkaJed == "ms")
            {
                return mmintoms(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "ms" && novaJednotkaJed == "mmin")
            {
                return mstommin(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "MPH" && novaJednotkaJed == "ms")
            {
                return MPHtoms(puvodniHodnota);
            }
            else if (puvodniJednotkaJed == "ms" && novaJednotkaJed == "MPH")
            {
                return mstoMPH(puvodniHodnota);
            }            
            else if (puvodniJednotkaJed == "mmin" && novaJednotkaJed == "kmh")
            {
                // Two steps through m/s: 600 m/min becomes 10 m/s, then 36 km/h.
                double pomVal = mmintoms(puvodniHodnota);
                return mstokmh(pomVal);
            }
            else if (puvodniJednotkaJed == "kmh" && novaJednotkaJed == "mmin")
            {
                double pomVal = kmhtoms(puvodniHodnota);
                return mstommin(pomVal);
            }
            else if (puvodniJednotkaJed == "MPH" && novaJednotkaJed == "kmh")
            {
                // 60 MPH is about 26.823 m/s, which is about 96.564 km/h.
                double pomVal = MPHtoms(puvodniHodnota);
                return mstokmh(pomVal);
            }
            else if (puvodniJednotkaJed == "kmh" && novaJednotkaJed == "MPH")
            {
                double pomVal = kmhtoms(puvodniHodnota);
                return mstoMPH(pomVal);
            }
            else if (puvodniJednotkaJed == "MPH" && novaJednotkaJed == "mmin")
            {
                double pomVal = MPHtoms(puvodniHodnota);
                return mstommin(pomVal);
            }
            else if (puvodniJednotkaJed == "mmin" && novaJednotkaJed == "MPH")
            {
                double pomVal = mmintoms(puvodniHodnota);
                return mstoMPH(pomVal);
            }            

            // The branches above cover all twelve ordered pairs of distinct codes, so this is
            // reached only for a code that appears in the table but in no branch.
            return -9999;
        }

    }
}

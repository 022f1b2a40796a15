/*
 * Converts forces between N and kp with the factor 9.80665. It offers the same members as the
 * other unit classes: name and description tables filled by the constructor, NazvyJednotek,
 * Popisy, JmenoSIjednotky, and VratHodnotu with its 0 and -9999 results.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednSily
    {
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();
        public JednSily()
        {
            // Display names and codes are the same text here.
            m_mapaJednotek.Add("N", "N");
            m_mapaJednotek.Add("kp", "kp");
            m_mapaPopisu.Add("N", "newton");
            m_mapaPopisu.Add("kp", "kilopond");
        }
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
                return "N";
            }
        }
        /// <summary>
        /// 1 kp gives 9.80665 N. Ntokp divides by the same value, so 98.0665 N gives 10 kp.
        /// </summary>
        private double kptoN(double kp)
        {
            return kp * 9.80665;
        }
        private double Ntokp(double N)
        {
            return N / 9.80665;
        }     
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // While jednotky.bO is false, every call returns 0, even for equal names.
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

            // With only two codes and equal names already handled, these two branches cover every
            // valid pair, so the final -9999 is reached only for an unknown name.
            if (puvodniJednotkaJed == "kp" && novaJednotkaJed == "N")
            {
                return kptoN(puvodniHodnota);
            }
            else 
            if (puvodniJednotkaJed == "N" && novaJednotkaJed == "kp")
            {
                return Ntokp(puvodniHodnota);
            }

            return -9999;
        }

    }
}

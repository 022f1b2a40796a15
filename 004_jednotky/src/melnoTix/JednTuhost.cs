/*
 * Holds the single unit "N/m" (internal name "NnaM") with its description, and exposes the same
 * list, description and SI-name members as the pressure class. No conversion formula exists:
 * VratHodnotu returns 0 when jednotky.bO is false, the input when both unit strings are equal, and
 * -9999 otherwise.
 */
using System.Collections;

namespace melnoTix
{
    public class JednTuhost
    {
        private Hashtable m_mapaJednotek = new Hashtable();
        private Hashtable m_mapaPopisu = new Hashtable();

        public JednTuhost()
        {
            this.m_mapaJednotek.Add("N/m", "NnaM");
            this.m_mapaPopisu.Add("N/m", "newton na metr");
        }

        public ArrayList NazvyJednotek
        {
            get
            {
                IDictionaryEnumerator oEnumerator = m_mapaJednotek.GetEnumerator();
                ArrayList nazvy = new ArrayList();
                while (oEnumerator.MoveNext())
                {
                    nazvy.Add(oEnumerator.Key.ToString());
                }
                return nazvy;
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
                return "N/m";
            }
        }

        /// <summary>
        /// Because the map holds only "N/m", any two different names end at -9999: either one of
        /// them is unknown, or both would be "N/m", which the equality check already returned. A
        /// null unit that differs from the other one throws from Hashtable.Contains.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // vnitrni problemy s dll
            if (jednotky.bO == false)
            {
                return 0;
            }
            if (puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }

            // vypadnout pokud se prevadi jednotka, ktera se nenachazi v mape
            if (this.m_mapaJednotek.Contains(puvodniJednotka) == false)
            {
                return -9999;
            }
            if (this.m_mapaJednotek.Contains(novaJednotka) == false)
            {
                return -9999;
            }

            return -9999;
        }
    }
}

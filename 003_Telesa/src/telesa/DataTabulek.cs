/*
 * Wraps one table file whose rows are selected by a code. Otevri must succeed before any lookup,
 * and Zavri closes and drops the table. Lookups either read a single column or return the row's
 * remaining columns as a map of dimensions.
 */
using System;
using System.Collections;

using melnoTix;

namespace telesa
{
    /// <summary>
    /// Načte a uchovává jeden profil profilu.
    /// </summary>
    public class Profil
    {
        private Tabulka m_tabulka;
        private string m_cestaTabulky = "";
        
        public Profil(string cestaTabulky)
        {
            m_cestaTabulky = cestaTabulky;
        }

        public bool Otevri()
        {
            m_tabulka = new Tabulka(1, m_cestaTabulky);
            if (m_tabulka.OtevriTabulku() == false) { return false; }
            
            return true;
        }

        public void Zavri()
        {
            // Does nothing when no table is open.
            if (m_tabulka != null)
            {
                m_tabulka.ZavriTabulku();
                m_tabulka = null;                
            }
        }

        public ArrayList VratPoleKodu()
        {
            ArrayList seznamKodu = new ArrayList();
            m_tabulka.VratPoleSelectoru(ref seznamKodu);
            return seznamKodu;
        }

        public double VratHmotnost(string kod, double delkaVmetrech)
        {
            // The column text may use a comma or a dot as decimal separator; it is parsed with the
            // invariant culture and then scaled by the length, so "2,5" with 4 gives 10.
            return Convert.ToDouble(m_tabulka.VratHodnotuPromenne("HMOTNOST", kod).Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture) * delkaVmetrech;
        }

        public string VratNormu(string kod)
        {
            return m_tabulka.VratHodnotuPromenne("NORMA", kod);
        }
        public string VratMaterial(string kod)
        {
            return m_tabulka.VratHodnotuPromenne("MATERIAL", kod);
        }
               
        public Hashtable VratMapuRozmeru(string kod)
        {
            Hashtable mapaRozmeru = new Hashtable();
            // Reads the row matching this code exactly; the KOD, NORMA, HMOTNOST and MATERIAL
            // columns are then removed so that only dimensions remain.
            m_tabulka.VratMapuPromennych(ref mapaRozmeru, ref kod, TypVyberuVtabulce.ePresneRovno);

            // vyřazení neplatných položek
            if (mapaRozmeru.Contains("KOD"))
            { mapaRozmeru.Remove("KOD"); }
            if (mapaRozmeru.Contains("NORMA"))
            { mapaRozmeru.Remove("NORMA"); }
            if (mapaRozmeru.Contains("HMOTNOST"))
            { mapaRozmeru.Remove("HMOTNOST"); }
            if (mapaRozmeru.Contains("MATERIAL"))
            { mapaRozmeru.Remove("MATERIAL"); }
            
            return mapaRozmeru;
        }

                
    }
}

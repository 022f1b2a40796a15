/*
 * Converts magnetic flux between weber and milliweber. It exposes the unit names, their Czech
 * descriptions and the name "Wb" through JmenoSIjednotky. VratHodnotu converts only after
 * jednotky.bO has been set.
 */
using System;
using System.Collections;

namespace melnoTix {
    public class JednMagnToku {
        Hashtable m_mapaJednotek = new Hashtable ( );
        Hashtable m_mapaPopisu = new Hashtable ( );

        public JednMagnToku ( ) {
            // Keys are the names callers pass in, and values are the codes VratHodnotu branches
            // on; here each code equals its name.
            m_mapaJednotek.Add ( "Wb" , "Wb" );
            m_mapaJednotek.Add ( "mWb" , "mWb" );

            m_mapaPopisu.Add ( "Wb" , "weber" );
            m_mapaPopisu.Add ( "mWb" , "miliweber" );
        }

        // public methods
        public ArrayList NazvyJednotek {
            get {
                IDictionaryEnumerator e = m_mapaJednotek.GetEnumerator ( );
                ArrayList klice = new ArrayList ( );

                while ( e.MoveNext ( ) ) {
                    klice.Add ( e.Key.ToString ( ) );
                }
                return klice;
            }
        }
        public Hashtable Popisy {
            get {
                return m_mapaPopisu;
            }
        }
        public string JmenoSIjednotky {
            get {
                return "Wb";
            }
        }

        // private methods
        private double mWbtoWb ( double mWb ) {
            return mWb / 1000;
        }
        private double WbtomWb ( double Wb ) {
            return Wb * 1000;
        }

        public double VratHodnotu ( string novaJednotka , string puvodniJednotka , double puvodniHodnota ) {
            // Gives 0 until a jednotky instance has found its file. The flag is static, so a
            // single construction enables every converter.
            if ( jednotky.bO == false ) return 0;

            // Identical names return the input unchanged before any lookup, even if the name is
            // not in the table.
            if ( puvodniJednotka == novaJednotka ) return puvodniHodnota;
            if ( !m_mapaJednotek.Contains ( puvodniJednotka ) ) return -9999;
            if ( !m_mapaJednotek.Contains ( novaJednotka ) ) return -9999;

            string novaJ = ( string ) m_mapaJednotek [ novaJednotka ];
            string puvodniJ = ( string ) m_mapaJednotek [ puvodniJednotka ];

            // Example: 2500 mWb divided by 1000 gives 2.5 Wb.
            if ( puvodniJ == "mWb" && novaJ == "Wb" ) return mWbtoWb ( puvodniHodnota );
            if ( puvodniJ == "Wb" && novaJ == "mWb" ) return WbtomWb ( puvodniHodnota );

            // Both directions for the two codes are handled above, so this -9999 sentinel is
            // reached only by a code that has no branch.
            return -9999;
        }
    }
}

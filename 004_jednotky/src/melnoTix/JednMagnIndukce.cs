/*
 * Converts magnetic flux density between tesla, millitesla and microtesla. Callers read the unit
 * names from NazvyJednotek and their Czech descriptions from Popisy, then pass a target and a
 * source name to VratHodnotu. VratHodnotu maps each name to an internal code and goes through
 * tesla when neither side is tesla.
 */
using System;
using System.Collections;

namespace melnoTix {
    public class JednMagnIndukce {
        Hashtable m_mapaJednotek = new Hashtable ( );
        Hashtable m_mapaPopisu = new Hashtable ( );

        public JednMagnIndukce ( ) {
            m_mapaJednotek.Add ( "T" , "T" );
            m_mapaJednotek.Add ( "mT" , "mT" );
            // The display name "μT" maps to the code "mikroT", and VratHodnotu branches on codes,
            // so a new unit needs branches written against its code.
            m_mapaJednotek.Add ( "μT" , "mikroT" );

            m_mapaPopisu.Add ( "T" , "tesla" );
            m_mapaPopisu.Add ( "mT" , "militesla" );
            m_mapaPopisu.Add ( "μT" , "mikrotesla" );
        }

        // public methods
        public ArrayList NazvyJednotek {
            get {
                // Builds a new list on every read, ordered by hashtable enumeration rather than by
                // the order of the Add calls in the constructor.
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
                // Returns the internal table itself, so a caller that edits it changes the
                // descriptions this instance gives out.
                return m_mapaPopisu;
            }
        }
        public string JmenoSIjednotky {
            get {
                return "T";
            }
        }

        // private methods
        private double mTtoT ( double mT ) {
            return mT / 1000;
        }
        private double TtomT ( double T ) {
            return T * 1000;
        }
        private double mikroTtoT ( double mikroT ) {
            return mikroT / 1000000;
        }
        private double TtomikroT ( double T ) {
            return T * 1000000;
        }

        public double VratHodnotu ( string novaJednotka , string puvodniJednotka , double puvodniHodnota ) {
            // Returns 0 for any input until a jednotky instance has set the shared static flag.
            if ( jednotky.bO == false ) return 0;

            // The raw names are compared before they are validated, so two identical names return
            // the value unchanged even when neither is known.
            if ( puvodniJednotka == novaJednotka ) return puvodniHodnota;
            if ( !m_mapaJednotek.Contains ( puvodniJednotka ) ) return -9999;
            if ( !m_mapaJednotek.Contains ( novaJednotka ) ) return -9999;

            string novaJ = ( string ) m_mapaJednotek [ novaJednotka ];
            string puvodniJ = ( string ) m_mapaJednotek [ puvodniJednotka ];

            if ( puvodniJ == "mT" && novaJ == "T" ) return mTtoT ( puvodniHodnota );
            if ( puvodniJ == "T" && novaJ == "mT" ) return TtomT ( puvodniHodnota );
            if ( puvodniJ == "mikroT" && novaJ == "T" ) return mikroTtoT ( puvodniHodnota );
            if ( puvodniJ == "T" && novaJ == "mikroT" ) return TtomikroT ( puvodniHodnota );
            // Example: 250 mT becomes 0.25 T, then 250000 μT.
            if ( puvodniJ == "mT" && novaJ == "mikroT" ) {
                double dT = mTtoT ( puvodniHodnota );
                return TtomikroT ( dT );
            }
            if ( puvodniJ == "mikroT" && novaJ == "mT" ) {
                double dT = mikroTtoT ( puvodniHodnota );
                return TtomT ( dT );
            }

            // All six ordered pairs of the three codes have branches above, so this sentinel is
            // reached only by a code added without one.
            return -9999;
        }
    }
}

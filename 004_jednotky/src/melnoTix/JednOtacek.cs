/*
 * Converts rotational speed between revolutions per minute and revolutions per second. It exposes
 * the unit names "1/min" and "1/s" with Czech descriptions, and JmenoSIjednotky returns "1/min".
 * VratHodnotu converts only after the shared jednotky.bO flag is true.
 */
using System;
using System.Collections;

namespace melnoTix {
    public class JednOtacek {
        Hashtable m_mapaJednotek = new Hashtable ( );
        Hashtable m_mapaPopisu = new Hashtable ( );

        public JednOtacek ( ) {
            // Names contain a slash and map to the codes "otmin" and "ots", which are what
            // VratHodnotu compares.
            m_mapaJednotek.Add ( "1/min" , "otmin" );
            m_mapaJednotek.Add ( "1/s" , "ots" );

            m_mapaPopisu.Add ( "1/min" , "otáčky za minutu" );
            m_mapaPopisu.Add ( "1/s" , "otáčky za sekundu" );
        }

        // public methods
        public ArrayList NazvyJednotek {
            get {
                // Each read returns a new list of both names in hashtable enumeration order.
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
                return "1/min";
            }
        }

        // private methods
        private double otstootmin ( double ots ) {
            return ots * 60;
        }
        private double otmintoots ( double otmin ) {
            return otmin / 60;
        }

        public double VratHodnotu ( string novaJednotka , string puvodniJednotka , double puvodniHodnota ) {
            // Returns 0 until a jednotky instance has set the static flag.
            if ( jednotky.bO == false ) return 0;

            // Identical names return the input unchanged before the table is checked.
            if ( puvodniJednotka == novaJednotka ) return puvodniHodnota;
            if ( !m_mapaJednotek.Contains ( puvodniJednotka ) ) return -9999;
            if ( !m_mapaJednotek.Contains ( novaJednotka ) ) return -9999;

            string novaJ = ( string ) m_mapaJednotek [ novaJednotka ];
            string puvodniJ = ( string ) m_mapaJednotek [ puvodniJednotka ];

            // Example: 2 revolutions per second times 60 gives 120 per minute; 120 per minute
            // divided by 60 gives 2 per second.
            if ( puvodniJ == "ots" && novaJ == "otmin" ) return otstootmin ( puvodniHodnota );
            if ( puvodniJ == "otmin" && novaJ == "ots" ) return otmintoots ( puvodniHodnota );

            // Both directions of the single pair are handled above, so only a code added without a
            // branch reaches this -9999.
            return -9999;
        }
    }
}

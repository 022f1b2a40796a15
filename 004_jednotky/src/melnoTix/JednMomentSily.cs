/*
 * Converts torque between newton metres and newton centimetres. It exposes the unit names, their
 * Czech descriptions and the name "Nm". VratHodnotu works only once the shared jednotky.bO flag is
 * true.
 */
using System;
using System.Collections;

namespace melnoTix {
    public class JednMomentSily {
        Hashtable m_mapaJednotek = new Hashtable ( );
        Hashtable m_mapaPopisu = new Hashtable ( );

        public JednMomentSily ( ) {
            // Each key is a caller-facing name mapped to the code used in VratHodnotu; here the
            // code matches the name.
            m_mapaJednotek.Add ( "Nm" , "Nm" );
            m_mapaJednotek.Add ( "Ncm" , "Ncm" );

            m_mapaPopisu.Add ( "Nm" , "newton metr" );
            m_mapaPopisu.Add ( "Ncm" , "newton centimetr" );
        }

        // public methods
        public ArrayList NazvyJednotek {
            get {
                // Creates a fresh list of the keys on each read, in hashtable enumeration order.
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
                return "Nm";
            }
        }

        // private methods
        private double NmtoNcm ( double Nm ) {
            return Nm * 100;
        }
        private double NcmtoNm ( double Ncm ) {
            return Ncm / 100;
        }

        public double VratHodnotu ( string novaJednotka , string puvodniJednotka , double puvodniHodnota ) {
            // Returns 0 for every call until a jednotky instance has set the static flag.
            if ( jednotky.bO == false ) return 0;

            if ( puvodniJednotka == novaJednotka ) return puvodniHodnota;
            // An unknown source or target name gives the sentinel -9999, not an exception.
            if ( !m_mapaJednotek.Contains ( puvodniJednotka ) ) return -9999;
            if ( !m_mapaJednotek.Contains ( novaJednotka ) ) return -9999;

            string novaJ = ( string ) m_mapaJednotek [ novaJednotka ];
            string puvodniJ = ( string ) m_mapaJednotek [ puvodniJednotka ];

            // Example: 1.5 Nm times 100 gives 150 Ncm; going back, 150 Ncm divided by 100 gives
            // 1.5 Nm.
            if ( puvodniJ == "Ncm" && novaJ == "Nm" ) return NcmtoNm ( puvodniHodnota );
            if ( puvodniJ == "Nm" && novaJ == "Ncm" ) return NmtoNcm ( puvodniHodnota );

            return -9999;
        }
    }
}

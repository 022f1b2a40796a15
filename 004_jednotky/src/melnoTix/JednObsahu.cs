/*
 * Converts area among nine units: the metric squares from m2 down to mm2, square inch, square
 * foot, are, hectare and acre. Callers take the unit names and Czech descriptions from the two
 * properties and pass a target and a source name to VratHodnotu. VratHodnotu translates both names
 * to internal codes and then picks a branch. Pairs that include m2 use one helper directly. Every
 * other pair goes through square metres, using one helper into m2 and one out of it. All results
 * depend on jednotky.bO having been set by a jednotky instance.
 */
using System;
using System.Collections;

namespace melnoTix {
    public class JednObsahu {
        /// <summary>
        /// Maps each caller-facing name to the code that VratHodnotu compares. Names with a space,
        /// such as "sq in", become "sqin", and "a" and "ac" become "ar" and "akr".
        /// </summary>
        Hashtable m_mapaJednotek = new Hashtable ( );
        /// <summary>
        /// Maps the same names as m_mapaJednotek to Czech descriptions. Popisy returns this table
        /// directly, so caller edits show up here.
        /// </summary>
        Hashtable m_mapaPopisu = new Hashtable ( );

        public JednObsahu ( ) {
            m_mapaJednotek.Add ( "m2" , "m2" );
            m_mapaJednotek.Add ( "dm2" , "dm2" );
            m_mapaJednotek.Add ( "cm2" , "cm2" );
            m_mapaJednotek.Add ( "mm2" , "mm2" );
            // The space is part of the key, so a caller must pass "sq in" exactly as written;
            // "sqin" is not found and gives -9999.
            m_mapaJednotek.Add ( "sq in" , "sqin" );
            m_mapaJednotek.Add ( "sq ft" , "sqft" );
            m_mapaJednotek.Add ( "a" , "ar" );
            m_mapaJednotek.Add ( "ha" , "ha" );
            m_mapaJednotek.Add ( "ac" , "akr" );

            m_mapaPopisu.Add ( "m2" , "čtverečný metr" );
            m_mapaPopisu.Add ( "dm2" , "čtverečný decimetr" );
            m_mapaPopisu.Add ( "cm2" , "čtverečný centimetr" );
            m_mapaPopisu.Add ( "mm2" , "čtverečný milimetr" );
            m_mapaPopisu.Add ( "sq in" , "čtverečný palec" );
            m_mapaPopisu.Add ( "sq ft" , "čtverečná stopa" );
            m_mapaPopisu.Add ( "a" , "ar" );
            m_mapaPopisu.Add ( "ha" , "hektar" );
            m_mapaPopisu.Add ( "ac" , "akr" );
        }

        // public methods
        public ArrayList NazvyJednotek {
            get {
                // Each read builds a new list of the nine keys in hashtable enumeration order,
                // which need not match the order of the Add calls above.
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
                // Returns the key of the unit that every cross conversion below passes through.
                return "m2";
            }
        }

        // private methods
        private double dm2tom2 ( double dm2 ) {
            return dm2 / 100;
        }
        private double m2todm2 ( double m2 ) {
            return m2 * 100;
        }
        private double cm2tom2 ( double cm2 ) {
            return cm2 / 10000;
        }
        private double m2tocm2 ( double m2 ) {
            return m2 * 10000;
        }
        private double mm2tom2 ( double mm2 ) {
            return mm2 / 1000000;
        }
        private double m2tomm2 ( double m2 ) {
            return m2 * 1000000;
        }
        private double sqintom2 ( double sqin ) {
            // One square inch is 6.4516 cm², so the value becomes cm² and is then divided by
            // 10000: 1 sq in gives 0.00064516 m².
            return ( sqin / 10000 ) * 6.4516;
        }
        private double m2tosqin ( double m2 ) {
            // Inverse of sqintom2: m² become cm², then are divided by 6.4516, so 1 m² gives about
            // 1550.0031 sq in.
            return ( m2 * 10000 ) / 6.4516;
        }
        private double sqfttom2 ( double sqft ) {
            // Square feet become square inches (times 144) and then go through the same cm²
            // factor: 1 sq ft gives 144 / 10000 × 6.4516 = 0.09290304 m².
            return ( sqft * 144 / 10000 ) * 6.4516;
        }
        private double m2tosqft ( double m2 ) {
            // Reverses sqfttom2 step by step, so 1 m² gives about 10.7639 sq ft.
            return ( m2 / 144 * 10000 ) / 6.4516;
        }
        private double artom2 ( double ar ) {
            return ar * 100;
        }
        private double m2toar ( double m2 ) {
            return m2 / 100;
        }
        private double hatom2 ( double ha ) {
            return ha * 10000;
        }
        private double m2toha ( double m2 ) {
            return m2 / 10000;
        }
        private double akrtom2 ( double akr ) {
            // Uses the acre as 4046.8564224 m², so 2 ac gives 8093.7128448 m².
            return akr * 4046.8564224;
        }
        private double m2toakr ( double m2 ) {
            // Example: 10000 m² (one hectare) gives about 2.4711 ac.
            return m2 / 4046.8564224;
        }

        public double VratHodnotu ( string novaJednotka , string puvodniJednotka , double puvodniHodnota ) {
            // Returns 0 for every input until a jednotky instance has set the static flag, so
            // jednotky must be constructed before any conversion.
            if ( jednotky.bO == false ) return 0;

            // Identical names come back unchanged before validation, even if they are not in the
            // table.
            if ( puvodniJednotka == novaJednotka ) return puvodniHodnota;
            // An unknown name on either side gives the sentinel -9999 rather than an exception.
            if ( !m_mapaJednotek.Contains ( puvodniJednotka ) ) return -9999;
            if ( !m_mapaJednotek.Contains ( novaJednotka ) ) return -9999;

            // After this lookup only the internal codes are compared, so every branch below is
            // written in codes such as "sqin" and "akr".
            string novaJ = ( string ) m_mapaJednotek [ novaJednotka ];
            string puvodniJ = ( string ) m_mapaJednotek [ puvodniJednotka ];

            // Direct branches, one helper each, for every unit paired with m2 in both directions.
            // Example: 3 ha times 10000 gives 30000 m².
            if ( puvodniJ == "dm2" && novaJ == "m2" ) return dm2tom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "dm2" ) return m2todm2 ( puvodniHodnota );
            if ( puvodniJ == "cm2" && novaJ == "m2" ) return cm2tom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "cm2" ) return m2tocm2 ( puvodniHodnota );
            if ( puvodniJ == "mm2" && novaJ == "m2" ) return mm2tom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "mm2" ) return m2tomm2 ( puvodniHodnota );
            if ( puvodniJ == "sqin" && novaJ == "m2" ) return sqintom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "sqin" ) return m2tosqin ( puvodniHodnota );
            if ( puvodniJ == "sqft" && novaJ == "m2" ) return sqfttom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "sqft" ) return m2tosqft ( puvodniHodnota );
            if ( puvodniJ == "ar" && novaJ == "m2" ) return artom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "ar" ) return m2toar ( puvodniHodnota );
            if ( puvodniJ == "ha" && novaJ == "m2" ) return hatom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "ha" ) return m2toha ( puvodniHodnota );
            if ( puvodniJ == "akr" && novaJ == "m2" ) return akrtom2 ( puvodniHodnota );
            if ( puvodniJ == "m2" && novaJ == "akr" ) return m2toakr ( puvodniHodnota );

            // Each cross pair first converts the source into square metres and then converts out
            // to the target. Example: 5 dm² gives 0.05 m², then 500 cm². The two floating-point
            // steps can leave a small rounding difference from an exact factor.
            if ( puvodniJ == "dm2" && novaJ == "cm2" ) {
                double m2 = dm2tom2 ( puvodniHodnota );
                return m2tocm2 ( m2 );
            }
            if ( puvodniJ == "cm2" && novaJ == "dm2" ) {
                double m2 = cm2tom2 ( puvodniHodnota );
                return m2todm2 ( m2 );
            }
            if ( puvodniJ == "dm2" && novaJ == "mm2" ) {
                double m2 = dm2tom2 ( puvodniHodnota );
                return m2tomm2 ( m2 );
            }
            if ( puvodniJ == "mm2" && novaJ == "dm2" ) {
                double m2 = mm2tom2 ( puvodniHodnota );
                return m2todm2 ( m2 );
            }
            // Example: 1 dm² gives 0.01 m², then 0.01 × 10000 / 6.4516, which is about 15.5 sq in.
            if ( puvodniJ == "dm2" && novaJ == "sqin" ) {
                double m2 = dm2tom2 ( puvodniHodnota );
                return m2tosqin ( m2 );
            }
            if ( puvodniJ == "sqin" && novaJ == "dm2" ) {
                double m2 = sqintom2 ( puvodniHodnota );
                return m2todm2 ( m2 );
            }
            if ( puvodniJ == "dm2" && novaJ == "sqft" ) {
                double m2 = dm2tom2 ( puvodniHodnota );
                return m2tosqft ( m2 );
            }
            if ( puvodniJ == "sqft" && novaJ == "dm2" ) {
                double m2 = sqfttom2 ( puvodniHodnota );
                return m2todm2 ( m2 );
            }
            if ( puvodniJ == "dm2" && novaJ == "ar" ) {
                double m2 = dm2tom2 ( puvodniHodnota );
                return m2toar ( m2 );
            }
            if ( puvodniJ == "ar" && novaJ == "dm2" ) {
                double m2 = artom2 ( puvodniHodnota );
                return m2todm2 ( m2 );
            }
            if ( puvodniJ == "dm2" && novaJ == "ha" ) {
                double m2 = dm2tom2 ( puvodniHodnota );
                return m2toha ( m2 );
            }
            if ( puvodniJ == "ha" && novaJ == "dm2" ) {
                double m2 = hatom2 ( puvodniHodnota );
                return m2todm2 ( m2 );
            }
            if ( puvodniJ == "dm2" && novaJ == "akr" ) {
                double m2 = dm2tom2 ( puvodniHodnota );
                return m2toakr ( m2 );
            }
            if ( puvodniJ == "akr" && novaJ == "dm2" ) {
                double m2 = akrtom2 ( puvodniHodnota );
                return m2todm2 ( m2 );
            }

            // From here on, pairs starting with cm2 are handled. Example: 2 cm² gives 0.0002 m²,
            // then 200 mm².
            if ( puvodniJ == "cm2" && novaJ == "mm2" ) {
                double m2 = cm2tom2 ( puvodniHodnota );
                return m2tomm2 ( m2 );
            }
            if ( puvodniJ == "mm2" && novaJ == "cm2" ) {
                double m2 = mm2tom2 ( puvodniHodnota );
                return m2tocm2 ( m2 );
            }
            if ( puvodniJ == "cm2" && novaJ == "sqin" ) {
                double m2 = cm2tom2 ( puvodniHodnota );
                return m2tosqin ( m2 );
            }
            if ( puvodniJ == "sqin" && novaJ == "cm2" ) {
                double m2 = sqintom2 ( puvodniHodnota );
                return m2tocm2 ( m2 );
            }
            if ( puvodniJ == "cm2" && novaJ == "sqft" ) {
                double m2 = cm2tom2 ( puvodniHodnota );
                return m2tosqft ( m2 );
            }
            if ( puvodniJ == "sqft" && novaJ == "cm2" ) {
                double m2 = sqfttom2 ( puvodniHodnota );
                return m2tocm2 ( m2 );
            }
            if ( puvodniJ == "cm2" && novaJ == "ar" ) {
                double m2 = cm2tom2 ( puvodniHodnota );
                return m2toar ( m2 );
            }
            if ( puvodniJ == "ar" && novaJ == "cm2" ) {
                double m2 = artom2 ( puvodniHodnota );
                return m2tocm2 ( m2 );
            }
            if ( puvodniJ == "cm2" && novaJ == "ha" ) {
                double m2 = cm2tom2 ( puvodniHodnota );
                return m2toha ( m2 );
            }
            if ( puvodniJ == "ha" && novaJ == "cm2" ) {
                double m2 = hatom2 ( puvodniHodnota );
                return m2tocm2 ( m2 );
            }
            if ( puvodniJ == "cm2" && novaJ == "akr" ) {
                double m2 = cm2tom2 ( puvodniHodnota );
                return m2toakr ( m2 );
            }
            if ( puvodniJ == "akr" && novaJ == "cm2" ) {
                double m2 = akrtom2 ( puvodniHodnota );
                return m2tocm2 ( m2 );
            }

            // Pairs from mm2 to the imperial units and the land units follow the same route
            // through square metres.
            if ( puvodniJ == "mm2" && novaJ == "sqin" ) {
                double m2 = mm2tom2 ( puvodniHodnota );
                return m2tosqin ( m2 );
            }
            if ( puvodniJ == "sqin" && novaJ == "mm2" ) {
                double m2 = sqintom2 ( puvodniHodnota );
                return m2tomm2 ( m2 );
            }
            if ( puvodniJ == "mm2" && novaJ == "sqft" ) {
                double m2 = mm2tom2 ( puvodniHodnota );
                return m2tosqft ( m2 );
            }
            if ( puvodniJ == "sqft" && novaJ == "mm2" ) {
                double m2 = sqfttom2 ( puvodniHodnota );
                return m2tomm2 ( m2 );
            }
            if ( puvodniJ == "mm2" && novaJ == "ar" ) {
                double m2 = mm2tom2 ( puvodniHodnota );
                return m2toar ( m2 );
            }
            if ( puvodniJ == "ar" && novaJ == "mm2" ) {
                double m2 = artom2 ( puvodniHodnota );
                return m2tomm2 ( m2 );
            }
            if ( puvodniJ == "mm2" && novaJ == "ha" ) {
                double m2 = mm2tom2 ( puvodniHodnota );
                return m2toha ( m2 );
            }
            if ( puvodniJ == "ha" && novaJ == "mm2" ) {
                double m2 = hatom2 ( puvodniHodnota );
                return m2tomm2 ( m2 );
            }
            if ( puvodniJ == "mm2" && novaJ == "akr" ) {
                double m2 = mm2tom2 ( puvodniHodnota );
                return m2toakr ( m2 );
            }
            if ( puvodniJ == "akr" && novaJ == "mm2" ) {
                double m2 = akrtom2 ( puvodniHodnota );
                return m2tomm2 ( m2 );
            }

            // Example: 1 sq ft gives 0.09290304 m², which converts back to 144 sq in.
            if ( puvodniJ == "sqin" && novaJ == "sqft" ) {
                double m2 = sqintom2 ( puvodniHodnota );
                return m2tosqft ( m2 );
            }
            if ( puvodniJ == "sqft" && novaJ == "sqin" ) {
                double m2 = sqfttom2 ( puvodniHodnota );
                return m2tosqin ( m2 );
            }
            if ( puvodniJ == "sqin" && novaJ == "ar" ) {
                double m2 = sqintom2 ( puvodniHodnota );
                return m2toar ( m2 );
            }
            if ( puvodniJ == "ar" && novaJ == "sqin" ) {
                double m2 = artom2 ( puvodniHodnota );
                return m2tosqin ( m2 );
            }
            if ( puvodniJ == "sqin" && novaJ == "ha" ) {
                double m2 = sqintom2 ( puvodniHodnota );
                return m2toha ( m2 );
            }
            if ( puvodniJ == "ha" && novaJ == "sqin" ) {
                double m2 = hatom2 ( puvodniHodnota );
                return m2tosqin ( m2 );
            }
            if ( puvodniJ == "sqin" && novaJ == "akr" ) {
                double m2 = sqintom2 ( puvodniHodnota );
                return m2toakr ( m2 );
            }
            if ( puvodniJ == "akr" && novaJ == "sqin" ) {
                double m2 = akrtom2 ( puvodniHodnota );
                return m2tosqin ( m2 );
            }

            if ( puvodniJ == "sqft" && novaJ == "ar" ) {
                double m2 = sqfttom2 ( puvodniHodnota );
                return m2toar ( m2 );
            }
            if ( puvodniJ == "ar" && novaJ == "sqft" ) {
                double m2 = artom2 ( puvodniHodnota );
                return m2tosqft ( m2 );
            }
            if ( puvodniJ == "sqft" && novaJ == "ha" ) {
                double m2 = sqfttom2 ( puvodniHodnota );
                return m2toha ( m2 );
            }
            if ( puvodniJ == "ha" && novaJ == "sqft" ) {
                double m2 = hatom2 ( puvodniHodnota );
                return m2tosqft ( m2 );
            }
            if ( puvodniJ == "sqft" && novaJ == "akr" ) {
                double m2 = sqfttom2 ( puvodniHodnota );
                return m2toakr ( m2 );
            }
            if ( puvodniJ == "akr" && novaJ == "sqft" ) {
                double m2 = akrtom2 ( puvodniHodnota );
                return m2tosqft ( m2 );
            }

            // Example: 50 a gives 5000 m², then 0.5 ha.
            if ( puvodniJ == "ar" && novaJ == "ha" ) {
                double m2 = artom2 ( puvodniHodnota );
                return m2toha ( m2 );
            }
            if ( puvodniJ == "ha" && novaJ == "ar" ) {
                double m2 = hatom2 ( puvodniHodnota );
                return m2toar ( m2 );
            }
            if ( puvodniJ == "ar" && novaJ == "akr" ) {
                double m2 = artom2 ( puvodniHodnota );
                return m2toakr ( m2 );
            }
            if ( puvodniJ == "akr" && novaJ == "ar" ) {
                double m2 = akrtom2 ( puvodniHodnota );
                return m2toar ( m2 );
            }

            // Example: 1 ha gives 10000 m², then about 2.4711 ac.
            if ( puvodniJ == "ha" && novaJ == "akr" ) {
                double m2 = hatom2 ( puvodniHodnota );
                return m2toakr ( m2 );
            }
            if ( puvodniJ == "akr" && novaJ == "ha" ) {
                double m2 = akrtom2 ( puvodniHodnota );
                return m2toha ( m2 );
            }
            // All 36 unordered pairs of the nine codes have a branch in each direction above, so
            // this sentinel is reached only by a code added to the map without branches.
            return -9999;
        }
    }
}

/*
 * Converts pressure values between twelve unit abbreviations and reports how many decimal places
 * to round a value in each unit to. The constructor fills two Hashtables keyed by the same
 * abbreviations: one maps each abbreviation to the name the branch tests compare against, the
 * other maps it to display text. VratHodnotu turns the caller's abbreviations into those names,
 * then picks a branch. The branch either calls one private helper that converts to or from Pa, or
 * chains a to-Pa helper with a from-Pa helper, so Pa is the pivot for every pair except Torr and
 * mmHg, which pass through unchanged. Unknown abbreviations yield -9999, and the rounding lookup
 * falls back to 8 places.
 */
namespace melnoTix
{
    using System;
    using System.Collections;

    /// <summary>
    /// Each instance builds its own copy of both maps in the constructor and never changes them
    /// afterwards. Only Popisy hands one of the maps out to callers.
    /// </summary>
    public class JednTlaku
    {
        /// <summary>
        /// Maps the abbreviation a caller passes to the name compared in VratHodnotu and
        /// VratPocetMistProZaokrouhleni. Every value equals its key except "Torr", whose value is
        /// "torr". The keys of this map are the only units VratHodnotu accepts.
        /// </summary>
        private Hashtable m_mapaJednotek=new Hashtable();
        /// <summary>
        /// Maps the same abbreviations to human-readable text. Nothing in this class reads it
        /// except the Popisy getter.
        /// </summary>
        private Hashtable m_mapaPopisu=new Hashtable();
        /// <summary>
        /// Hashtable.Add throws ArgumentException on a duplicate key, so each abbreviation may be
        /// added only once per map. Both maps get the same twelve keys so that every name listed by
        /// NazvyJednotek has a description in Popisy.
        /// </summary>
        public JednTlaku()
        {
            this.m_mapaJednotek.Add("Pa", "Pa");
            this.m_mapaJednotek.Add("MPa", "MPa");
            this.m_mapaJednotek.Add("kPa", "kPa");
            this.m_mapaJednotek.Add("bar", "bar");
            this.m_mapaJednotek.Add("at", "at");
            this.m_mapaJednotek.Add("atm", "atm");
            // The key is "Torr" but the value is "torr", and the branch tests compare against the
            // lowercase value. Lookups in this Hashtable are case-sensitive, so VratHodnotu
            // rejects "torr" passed as an abbreviation with -9999.
            this.m_mapaJednotek.Add("Torr", "torr");
            this.m_mapaJednotek.Add("psi", "psi");
            this.m_mapaJednotek.Add("mmH2O", "mmH2O");
            this.m_mapaJednotek.Add("mmHg", "mmHg");
            this.m_mapaJednotek.Add("mbar", "mbar");
            this.m_mapaJednotek.Add("inH2O", "inH2O");

            this.m_mapaPopisu.Add("Pa", "pascal");
            this.m_mapaPopisu.Add("MPa", "megapascal");
            this.m_mapaPopisu.Add("kPa", "kilopascal");
            this.m_mapaPopisu.Add("bar", "bar");
            this.m_mapaPopisu.Add("at", "technická atmosféra" );
            this.m_mapaPopisu.Add("atm", "fyzikální atmosféra");
            // Torr and mmHg get the same description, which fits VratHodnotu returning the value
            // unchanged between these two units.
            this.m_mapaPopisu.Add("Torr", "mm rtuťového sloupce");
            this.m_mapaPopisu.Add("psi", "libra na čtv. palec");
            this.m_mapaPopisu.Add("mmH2O", "mm vodního sloupce");
            this.m_mapaPopisu.Add("mmHg", "mm rtuťového sloupce");
            this.m_mapaPopisu.Add("mbar", "milibar");
            this.m_mapaPopisu.Add("inH2O", "inch vodního sloupce");


        }
        /// <summary>
        /// Returns the number of decimal places for a unit, found by an if/else chain on the unit's
        /// name, with 8 for anything not matched. For example "Torr" is looked up as "torr" and
        /// gives 3, "kPa" gives 3, and "xyz" gives 8.
        /// </summary>
        public int VratPocetMistProZaokrouhleni(string jmenoJednotky)
        {
            // konverze zkratky na slovni vyjadreni
            if (this.m_mapaJednotek.Contains(jmenoJednotky))
            {
                // Input that is not a key is kept as it is. That means the lowercase name "torr"
                // also reaches the torr branch here, even though VratHodnotu would reject it.
                jmenoJednotky = (string)this.m_mapaJednotek[jmenoJednotky];
            }

            // Default for any name that none of the branches below matches, including an unknown
            // unit.
            int intPocetMistProZaokrouhleni = 8;
            if ("Pa" == jmenoJednotky)
            {
                // Pa values are rounded to whole numbers. The MPa, kPa, bar and mbar cases below
                // also keep 1 Pa resolution: 0.000001 MPa, 0.001 kPa, 0.00001 bar and 0.01 mbar
                // each equal 1 Pa.
                intPocetMistProZaokrouhleni = 0;
            }
            else if ("MPa" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 6;
            }
            else if ("kPa" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 3;
            }
            else if ("bar" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 5;
            }
            else if ("torr" == jmenoJednotky || "mmHg" == jmenoJednotky)
            {
                // Torr and mmHg share one branch and one precision, matching their identical
                // treatment in VratHodnotu.
                intPocetMistProZaokrouhleni = 3;
            }
            else if ("psi" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 4;
            }
            else if ("at" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 5;
            }
            else if ("atm" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 5;
            }
            else if ("mmH2O" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 1;
            }
            else if ("mbar" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 2;
            }
            else if ("inH2O" == jmenoJednotky)
            {
                intPocetMistProZaokrouhleni = 3;
            }


            // Always returns a value; no input makes this method fail, because the map lookup is
            // guarded by Contains.
            return intPocetMistProZaokrouhleni;
        }

        /// <summary>
        /// Converts puvodniHodnota from puvodniJednotka to novaJednotka, checking in this order:
        /// the jednotky.bO flag, identical unit strings, whether each unit is a known key, and then
        /// one branch per ordered pair of unit names. Direct pairs involving Pa call a single
        /// helper. Other pairs first convert to Pa and then from Pa into the target unit.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // vnitrni problemy s dll
            if (jednotky.bO == false)
            {
                // When jednotky.bO is false, this returns 0 before any other check, even for
                // identical or unknown units.
                return 0;
            }
            // Equal strings return the input unchanged, before the map is consulted. For example
            // ("xyz", "xyz", 5) returns 5, and two nulls also return here. A single null argument
            // would reach Hashtable.Contains below, which throws ArgumentNullException for a null
            // key.
            if (puvodniJednotka == novaJednotka)
            {
                return puvodniHodnota;
            }

            // vypadnout pokud se prevadi jednotka, ktera se nenachazi v mape
            if (this.m_mapaJednotek.Contains(puvodniJednotka) == false)
            {
                // -9999 is the result for any source abbreviation not in m_mapaJednotek, including
                // different casing such as "pa" or "torr".
                return -9999;
            }
            if (this.m_mapaJednotek.Contains(novaJednotka) == false)
            {
                // The same sentinel is returned for an unknown target unit.
                return -9999;
            }

            // konverze zkratky na slovni vyjadreni
            string novaJednotkaPlneJmeno = (string)this.m_mapaJednotek[novaJednotka];
            // Both lookups follow the Contains checks, so neither cast sees a missing key. From
            // here on only full names are compared, which lets "Torr" and "mmHg" share branches.
            string puvodniJednotkaPlneJmeno = (string)this.m_mapaJednotek[puvodniJednotka];

            // preved na jednotku Pa primo
            if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "MPa")
            {
                // Conversions out of Pa need just one helper. For example 2500000 Pa to MPa is
                // 2500000 / 1000000 = 2.5.
                return this.PaTOMPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "kPa")
            {
                return this.PaTOkPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "bar")
            {
                return this.PaTObar(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "mbar")
            {
                return this.PaTOmbar(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "at")
            {
                return this.PaTOat(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "atm")
            {
                return this.PaTOatm(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "mmH2O")
            {
                return this.PaTOmmH2O(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                // Torr and mmHg targets share the same Pa-to-torr factor. For example 101325 Pa ×
                // 0.007500616 ≈ 760.
                return this.PaTOtorr(puvodniHodnota);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                // The abbreviations differ ("Torr" and "mmHg"), so the earlier equality check did
                // not catch them, but both name the same unit. For example 760 Torr to mmHg
                // returns 760.
                return puvodniHodnota;
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "psi")
            {
                return this.PaTOpsi(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "Pa" && novaJednotkaPlneJmeno == "inH2O")
            {
                return this.PaTOinH2O(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "Pa")
            {
                // Conversions into Pa also use a single helper. For example 0.3 MPa to Pa is 0.3 ×
                // 1000000 = 300000.
                return this.MPaToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "Pa")
            {
                return this.kPaToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "Pa")
            {
                return this.barToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "Pa")
            {
                return this.mbarToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "Pa")
            {
                return this.atToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "Pa")
            {

                // Example: 1 atm becomes 1 / 9.869233E-6 ≈ 101325 Pa.
                return this.atmToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "Pa")
            {
                return this.mmH2OToPa(puvodniHodnota);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "Pa")
            {
                // Torr and mmHg sources share the torr-to-Pa helper. For example 1 Torr ≈ 133.32
                // Pa.
                return this.torrToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "Pa")
            {
                return this.psiToPa(puvodniHodnota);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "Pa")
            {
                return this.inH2OToPa(puvodniHodnota);
            }

            // preved na jednotku Pa okliku a poslany prevod na pozadovanou hodnotu
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "kPa")
            {
                // From here on, every pair without Pa goes through Pa in two steps. For example
                // 0.25 MPa to kPa: MPaToPa gives 250000, then PaTOkPa gives 250. Each step is a
                // double multiply or divide, so results can carry tiny rounding errors that
                // VratPocetMistProZaokrouhleni is meant to trim.
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if (puvodniJednotkaPlneJmeno == "MPa" && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.MPaToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "MPa")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if (puvodniJednotkaPlneJmeno == "kPa" && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.kPaToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "MPa")
            {
                // The bar and mbar branches are interleaved. Each condition names a distinct
                // ordered pair, so the order of the branches does not change which one runs.
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "MPa")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "bar" && novaJednotkaPlneJmeno == "mbar")
            {
                // Even the decimal relation between bar and mbar goes through Pa. For example 2
                // bar becomes 200000 Pa and then 2000 mbar.
                double val = this.barToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mbar" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.mbarToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "MPa")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if (puvodniJednotkaPlneJmeno == "at" && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.atToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "mmH2O")
            {
                // Example: 1 atm ≈ 101325 Pa, divided by 9.80665 gives about 10332.3 mmH2O.
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "MPa")
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if (puvodniJednotkaPlneJmeno == "atm" && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.atmToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "MPa")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if (puvodniJednotkaPlneJmeno == "mmH2O" && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.mmH2OToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "MPa")
            {
                // Example: 760 Torr ≈ 101325 Pa, which PaTOMPa turns into about 0.101325 MPa.
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "at")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }
            else if ((puvodniJednotkaPlneJmeno == "torr" || puvodniJednotkaPlneJmeno == "mmHg") && novaJednotkaPlneJmeno == "inH2O")
            {
                double val = this.torrToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "MPa")
            {
                // The psi and inH2O source branches alternate. As with bar and mbar, each pair
                // appears only once, so the order does not matter.
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "MPa")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOMPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "kPa")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOkPa(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "bar")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTObar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "mbar")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOmbar(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "at")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOat(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "atm")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOatm(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "mmH2O")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOmmH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && (novaJednotkaPlneJmeno == "torr" || novaJednotkaPlneJmeno == "mmHg"))
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOtorr(val);
            }
            else if (puvodniJednotkaPlneJmeno == "psi" && novaJednotkaPlneJmeno == "inH2O")
            {
                // Example: 1 psi becomes 1 / 0.0001450377 ≈ 6894.76 Pa, then ÷ 249.08891 ≈ 27.68
                // inH2O.
                double val = this.psiToPa(puvodniHodnota);
                return this.PaTOinH2O(val);
            }
            else if (puvodniJednotkaPlneJmeno == "inH2O" && novaJednotkaPlneJmeno == "psi")
            {
                double val = this.inH2OToPa(puvodniHodnota);
                return this.PaTOpsi(val);
            }

            // With the current map, every ordered pair of distinct known names has a branch above.
            // This return is reached only if a unit is added to m_mapaJednotek without matching
            // branches.
            return -9999;
        }

        /// <summary>
        /// Each helper pair below multiplies one way and divides the other by the same factor, so
        /// converting there and back returns the input up to double rounding. For example 1.5 bar
        /// becomes 150000 Pa.
        /// </summary>
        private double barToPa(double bar)
        {
            return bar * 100000;
        }
        private double PaTObar(double Pa)
        {
            return Pa / 100000;
        }
        /// <summary>
        /// Example: 250 mbar becomes 25000 Pa.
        /// </summary>
        private double mbarToPa(double mbar)
        {
            return mbar * 100;
        }
        private double PaTOmbar(double Pa)
        {
            return Pa / 100;
        }
        /// <summary>
        /// Example: 101.325 kPa becomes 101325 Pa.
        /// </summary>
        private double kPaToPa(double kPa)
        {
            return kPa * 1000;
        }
        private double PaTOkPa(double Pa)
        {
            return Pa / 1000;
        }
        /// <summary>
        /// Example: 0.1 MPa becomes 100000 Pa.
        /// </summary>
        private double MPaToPa(double MPa)
        {
            return MPa * 1000000;
        }
        private double PaTOMPa(double Pa)
        {
            return Pa / 1000000;
        }
        /// <summary>
        /// The factor is Pa per mmH2O, so going to Pa multiplies. For example 100 mmH2O becomes
        /// 980.665 Pa.
        /// </summary>
        private double mmH2OToPa(double mmH2O)
        {
            return mmH2O * 9.80665;
        }
        private double PaTOmmH2O(double Pa)
        {
            return Pa / 9.80665;
        }
        /// <summary>
        /// Here the factor is at per Pa, so going to Pa divides. For example 1 at becomes about
        /// 98066.5 Pa.
        /// </summary>
        private double atToPa(double at)
        {
            return at / 1.019716E-5;
        }
        private double PaTOat(double Pa)
        {
            return Pa * 1.019716E-5;
        }
        /// <summary>
        /// The factor is atm per Pa, so going to Pa divides. For example 2 atm becomes about 202650
        /// Pa.
        /// </summary>
        private double atmToPa(double atm)
        {
            return atm / 9.869233E-6;
        }
        private double PaTOatm(double Pa)
        {
            return Pa * 9.869233E-6;
        }
        /// <summary>
        /// The factor is torr per Pa, so going to Pa divides. For example 10 torr becomes about
        /// 1333.2 Pa.
        /// </summary>
        private double torrToPa(double torr)
        {
            return torr / 0.007500616;
        }
        private double PaTOtorr(double Pa)
        {
            return Pa * 0.007500616;
        }
        /// <summary>
        /// The factor is psi per Pa, so going to Pa divides. For example 14.5 psi becomes about
        /// 99974 Pa.
        /// </summary>
        private double psiToPa(double psi)
        {
            return psi / 0.0001450377;
        }
        private double PaTOpsi(double Pa)
        {
            return Pa * 0.0001450377;
        }
        /// <summary>
        /// The factor is Pa per inH2O, so going to Pa multiplies. For example 4 inH2O becomes
        /// 996.35564 Pa.
        /// </summary>
        private double inH2OToPa(double inH2O)
        {
            return inH2O * 249.08891;
        }
        private double PaTOinH2O(double Pa)
        {
            return Pa / 249.08891;
        }

        /// <summary>
        /// Builds a new ArrayList of the twelve abbreviations on every get, so callers may change
        /// the list without affecting the map. The order follows Hashtable enumeration, not the
        /// order of the Add calls.
        /// </summary>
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

        /// <summary>
        /// Returns the instance's own Hashtable, not a copy, so a caller's changes stay visible in
        /// later gets. Those changes are not reflected in m_mapaJednotek or NazvyJednotek.
        /// </summary>
        public Hashtable Popisy
        {
            get
            {
                return m_mapaPopisu;
            }
        }

        /// <summary>
        /// "Pa" is also a key of m_mapaJednotek, so this name is accepted by VratHodnotu as either
        /// the source or the target unit.
        /// </summary>
        public string JmenoSIjednotky
        {
            get
            {
                return "Pa";
            }
        }
    }
}

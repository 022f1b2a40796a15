/*
 * Converts numeric values between units of mass, pressure, speed and length, with one class per
 * quantity, all built the same way. Each constructor fills two hash tables, both keyed by the unit
 * names callers pass in: one maps each name to an internal code, the other to a description.
 * VratHodnotu takes the target name, the source name and the value, in that order. It returns
 * -9999 for unknown names, and otherwise converts either directly to or from one hub unit (kg, Pa,
 * m/s, m) or in two steps through that hub. NazvyJednotek and Popisy expose the names and
 * descriptions, and JmenoSIjednotky gives the hub's name.
 */
using System;
using System.Collections;

namespace melnoTix
{
    /// <summary>
    /// Mass converter with kg as its hub. Each ordered pair of distinct units has a branch, using
    /// either one helper to or from kg or two helpers chained through kg. The class is internal, so
    /// only code in the same assembly can create it.
    /// </summary>
    internal class JednHmotnosti
    {
        /// <summary>
        /// Maps each name a caller may pass to the code that VratHodnotu compares against. Only "tr
        /// oz" differs from its code, becoming "tr_oz". Lookups are case-sensitive because
        /// Hashtable uses ordinary string equality here.
        /// </summary>
        private System.Collections.Hashtable m_mapaJednotek = new System.Collections.Hashtable();
        /// <summary>
        /// Maps the same caller-facing names to descriptions. It plays no part in conversion and is
        /// handed out as it is by Popisy.
        /// </summary>
        private System.Collections.Hashtable m_mapaPopisu = new System.Collections.Hashtable();
        public JednHmotnosti()
        {
            // Hashtable.Add throws ArgumentException on a duplicate key, so each name may appear
            // only once per table. Both tables should carry the same keys so that Popisy can
            // describe every name that NazvyJednotek lists.
            m_mapaJednotek.Add("kg", "kg");
            m_mapaJednotek.Add("g", "g");
            m_mapaJednotek.Add("t", "t");
            m_mapaJednotek.Add("lb", "lb");
            m_mapaJednotek.Add("tr oz", "tr_oz");

            m_mapaPopisu.Add("kg", "kilogram");
            m_mapaPopisu.Add("g", "gram");
            m_mapaPopisu.Add("t", "tuna");
            m_mapaPopisu.Add("lb", "libra");
            m_mapaPopisu.Add("tr oz", "trojská unce");
        }

        /// <summary>
        /// Builds a new ArrayList of the accepted names on each read, so a caller may change the
        /// list without touching this object. The order follows Hashtable enumeration, which
        /// depends on hashing rather than insertion order, so kg is not guaranteed to come first.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                System.Collections.IDictionaryEnumerator MapaEnumerator;

                MapaEnumerator = m_mapaJednotek.GetEnumerator();
                ArrayList list = new ArrayList();
                while (MapaEnumerator.MoveNext())
                {
                    list.Add(MapaEnumerator.Key.ToString());
                }
                return list;
            }
        }

        /// <summary>
        /// Returns the description table itself, not a copy. Anything a caller adds or removes
        /// there is seen by every later reader of this instance.
        /// </summary>
        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        /// <summary>
        /// Name of the hub unit that every two-step conversion in VratHodnotu passes through. It is
        /// a caller-facing key and also its own internal code.
        /// </summary>
        public string JmenoSIjednotky
        {
            get { return "kg"; }
        }

        /// <summary>
        /// Grams and kilograms differ by a factor of 1000. Each pair of helpers is the inverse of
        /// the other, apart from floating-point rounding.
        /// </summary>
        private double gtokg(double g) { double temp = g / 1000.0; return temp; }
        private double kgtog(double kg) { double temp = kg * 1000.0; return temp; }

        /// <summary>
        /// 1 t = 1000 kg, so t to kg multiplies by 1000 and kg to t divides by it.
        /// </summary>
        private double ttokg(double t) { double temp = t * 1000.0; return temp; }
        private double kgtot(double kg) { double temp = kg / 1000.0; return temp; }

        /// <summary>
        /// Uses 0.45359237 kg per pound. For example, 2 lb gives 0.90718474 kg.
        /// </summary>
        private double lbtokg(double lb) { double temp = lb * 0.45359237; return temp; }
        private double kgtolb(double kg) { double temp = kg / 0.45359237; return temp; }

        /// <summary>
        /// The troy ounce factor is given in grams and then scaled by 1000. 1 tr oz gives
        /// 0.0311034768 kg, and 1 kg gives about 32.1507 tr oz.
        /// </summary>
        private double troztokg(double troz) { double temp = troz * 31.1034768 / 1000.0; return temp; }
        private double kgtotroz(double kg) { double temp = kg * 1000.0 / 31.1034768; return temp; }

        /// <summary>
        /// Converts puvodniHodnota from the unit puvodniJednotka into novaJednotka; note that the
        /// target comes first among the arguments. Both names are translated to internal codes, and
        /// the pair of codes is then matched against the chain of if statements below, with the
        /// first match returning.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // This test runs before validation, so two identical names return the value unchanged
            // even if neither is a known unit; two nulls also pass here.
            if (puvodniJednotka == novaJednotka) return puvodniHodnota;
            // Unknown names yield -9999 instead of an exception. A single null name would make
            // Hashtable.Contains throw ArgumentNullException.
            if (!m_mapaJednotek.Contains(puvodniJednotka)) return -9999;
            if (!m_mapaJednotek.Contains(novaJednotka)) return -9999;
			// These lookups cannot miss, because both keys were checked just above.
			string newU = (string)m_mapaJednotek[novaJednotka];
            string oldU = (string)m_mapaJednotek[puvodniJednotka];

            // Direct conversions between kg and each other unit come first, and each needs only
            // one helper.
            if (oldU == "g" && newU == "kg") return gtokg(puvodniHodnota);
            if (oldU == "kg" && newU == "g") return kgtog(puvodniHodnota);

            if (oldU == "t" && newU == "kg") return ttokg(puvodniHodnota);
            if (oldU == "kg" && newU == "t") return kgtot(puvodniHodnota);

            if (oldU == "lb" && newU == "kg") return lbtokg(puvodniHodnota);
            if (oldU == "kg" && newU == "lb") return kgtolb(puvodniHodnota);

            if (oldU == "tr_oz" && newU == "kg") return troztokg(puvodniHodnota);
            if (oldU == "kg" && newU == "tr_oz") return kgtotroz(puvodniHodnota);

            // Pairs that do not include kg go through it in two steps. For example, 5000 g becomes
            // 5 kg and then 0.005 t.
            if (oldU == "g" && newU == "t") { double temp = gtokg(puvodniHodnota); return kgtot(temp); }
            if (oldU == "t" && newU == "g") { double temp = ttokg(puvodniHodnota); return kgtog(temp); }

            // 2 lb to g: lbtokg gives 0.90718474 kg, and kgtog then gives 907.18474 g.
            if (oldU == "g" && newU == "lb") { double temp = gtokg(puvodniHodnota); return kgtolb(temp); }
            if (oldU == "lb" && newU == "g") { double temp = lbtokg(puvodniHodnota); return kgtog(temp); }

            if (oldU == "g" && newU == "tr_oz") { double temp = gtokg(puvodniHodnota); return kgtotroz(temp); }
            if (oldU == "tr_oz" && newU == "g") { double temp = troztokg(puvodniHodnota); return kgtog(temp); }

            if (oldU == "t" && newU == "lb") { double temp = ttokg(puvodniHodnota); return kgtolb(temp); }
            if (oldU == "lb" && newU == "t") { double temp = lbtokg(puvodniHodnota); return kgtot(temp); }

            // t to tr_oz: 1 t becomes 1000 kg, which kgtotroz turns into about 32150.75 tr oz.
            if (oldU == "t" && newU == "tr_oz") { double temp = ttokg(puvodniHodnota); return kgtotroz(temp); }
            if (oldU == "tr_oz" && newU == "t") { double temp = troztokg(puvodniHodnota); return kgtot(temp); }

            if (oldU == "lb" && newU == "tr_oz") { double temp = lbtokg(puvodniHodnota); return kgtotroz(temp); }
            if (oldU == "tr_oz" && newU == "lb") { double temp = troztokg(puvodniHodnota); return kgtolb(temp); }


            // With five codes there are twenty ordered pairs, and each has a branch above. A unit
            // added to the constructor without matching branches ends here with -9999.
            return -9999;
        }

    }

    /// <summary>
    /// Pressure converter with Pa as its hub. Unlike the other classes it is public, and it also
    /// returns an integer per unit through VratPocetMistProZaokrouhleni.
    /// </summary>
    public class JednTlaku
    {
        /// <summary>
        /// Two names differ from their codes: "Torr" maps to "torr" and "mm H2O" to "mmH2O"; every
        /// other name maps to itself.
        /// </summary>
        private System.Collections.Hashtable m_mapaJednotek = new System.Collections.Hashtable();
        private System.Collections.Hashtable m_mapaPopisu = new System.Collections.Hashtable();
        /// <summary>
        /// Nine units are registered, which gives 72 ordered pairs of distinct units, and
        /// VratHodnotu has a branch for each one.
        /// </summary>
        public JednTlaku()
        {
            m_mapaJednotek.Add("Pa", "Pa");
            m_mapaJednotek.Add("MPa", "MPa");
            m_mapaJednotek.Add("kPa", "kPa");
            m_mapaJednotek.Add("bar", "bar");
            m_mapaJednotek.Add("at", "at");
            m_mapaJednotek.Add("atm", "atm");
            m_mapaJednotek.Add("Torr", "torr");
            m_mapaJednotek.Add("psi", "psi");
            m_mapaJednotek.Add("mm H2O", "mmH2O");

            m_mapaPopisu.Add("Pa", "Pascal");
            m_mapaPopisu.Add("MPa", "Megapascal");
            m_mapaPopisu.Add("kPa", "Kilopascal");
            m_mapaPopisu.Add("bar", "bar");
            m_mapaPopisu.Add("at", "technická atmosféra");
            m_mapaPopisu.Add("atm", "fyzikální atmosféra");
            m_mapaPopisu.Add("Torr", "mm rtuťového sloupce");
            m_mapaPopisu.Add("psi", "libra na čtv. palec");
            m_mapaPopisu.Add("mm H2O", "mm vodního sloupce");
        }

        /// <summary>
        /// Returns 0 for Pa, 6 for MPa, 3 for kPa and torr, 5 for bar, at and atm, 4 for psi, 1 for
        /// mmH2O, and 8 for anything else. A known caller-facing name is first swapped for its
        /// internal code, so "Torr" and "torr" both reach the torr branch.
        /// </summary>
        public int VratPocetMistProZaokrouhleni(string jmenoJednotky)
        {
            // mapuju uzivatelskou jednotku na interni
            if (m_mapaJednotek.Contains(jmenoJednotky)) jmenoJednotky = (string)m_mapaJednotek[jmenoJednotky];

            // Default for names that match no branch, including unknown ones. A null name never
            // reaches this point, because Contains throws on it above.
            int pocetMist = 8;
            if ("Pa" == jmenoJednotky)
            {
                pocetMist = 0;
            }
            else
                if ("MPa" == jmenoJednotky)
                {
                    pocetMist = 6;
                }
                else
                    if ("kPa" == jmenoJednotky)
                    {
                        pocetMist = 3;
                    }
                    else
                        if ("bar" == jmenoJednotky)
                        {
                            pocetMist = 5;
                        }
                        else
                            if ("torr" == jmenoJednotky)
                            {
                                pocetMist = 3;
                            }
                            else
                                if ("psi" == jmenoJednotky)
                                {
                                    pocetMist = 4;
                                }
                                else
                                    if ("at" == jmenoJednotky)
                                    {
                                        pocetMist = 5;
                                    }
                                    else
                                        if ("atm" == jmenoJednotky)
                                        {
                                            pocetMist = 5;
                                        }
                                        else
                                            if ("mmH2O" == jmenoJednotky)
                                            {
                                                // "mm H2O" matches here only because the translation
                                                // above turned it into "mmH2O". Passing "mmH2O"
                                                // directly also matches, since it is not a key and
                                                // is left as it is.
                                                pocetMist = 1;
                                            }

            // Nothing here changes state, so the result depends only on the name passed in.
            return pocetMist;
        }

        /** @brief Metoda podle zadane jednotky a hodnoty v prislusne jednotce vypocita a vrati hodnotu v jine jednotce
     *  @param novaJednotka - jednotka, v niz ma byt hodnota vypocitana - muze to byt jedna z uvedenych jednotek tlaku
     *         puvodniJednotka - jednotka v niz je zadana hodnota v parametru puvodniHodnota
     *         puvodniHodnota - hodnota v jednotkach puvodniJednotka
     *  @return vypocitana hodnota v pozadovanych jednotkach. Pokud dojde k chybe, metoda vrati  -9999
  */
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // Identical names return before validation, so two equal unknown names give back the
            // input rather than -9999.
            if (puvodniJednotka == novaJednotka) return puvodniHodnota;
            if (!m_mapaJednotek.Contains(puvodniJednotka)) return -9999;
            if (!m_mapaJednotek.Contains(novaJednotka)) return -9999;
			// From here on the branches compare only internal codes, so "Torr" and "mm H2O" are
			// matched as "torr" and "mmH2O".
			string newU = (string)m_mapaJednotek[novaJednotka];
            string oldU = (string)m_mapaJednotek[puvodniJednotka];

            // Conversions out of the hub Pa take one helper each, as do conversions into Pa in the
            // next group.
            if (oldU == "Pa" && newU == "MPa") return PaTOMPa(puvodniHodnota);
            if (oldU == "Pa" && newU == "kPa") return PaTOkPa(puvodniHodnota);
            if (oldU == "Pa" && newU == "bar") return PaTObar(puvodniHodnota);
            if (oldU == "Pa" && newU == "at") return PaTOat(puvodniHodnota);
            if (oldU == "Pa" && newU == "atm") return PaTOatm(puvodniHodnota);
            if (oldU == "Pa" && newU == "mmH2O") return PaTOmmH2O(puvodniHodnota);
            if (oldU == "Pa" && newU == "torr") return PaTOtorr(puvodniHodnota);
            if (oldU == "Pa" && newU == "psi") return PaTOpsi(puvodniHodnota);

            // The reverse group divides or multiplies by the same constants as the PaTO helpers,
            // so a one-step round trip returns the input up to rounding.
            if (oldU == "MPa" && newU == "Pa") return MPaToPa(puvodniHodnota);
            if (oldU == "kPa" && newU == "Pa") return kPaToPa(puvodniHodnota);
            if (oldU == "bar" && newU == "Pa") return barToPa(puvodniHodnota);
            if (oldU == "at" && newU == "Pa") return atToPa(puvodniHodnota);
            if (oldU == "atm" && newU == "Pa") return atmToPa(puvodniHodnota);
            if (oldU == "mmH2O" && newU == "Pa") return mmH2OToPa(puvodniHodnota);
            if (oldU == "torr" && newU == "Pa") return torrToPa(puvodniHodnota);
            if (oldU == "psi" && newU == "Pa") return psiToPa(puvodniHodnota);


            // Every remaining pair converts the source to Pa and then Pa to the target. For
            // example, 2 MPa gives 2000000 Pa and then 20 bar.
            if (oldU == "MPa" && newU == "kPa") { double temp = MPaToPa(puvodniHodnota); return PaTOkPa(temp); }
            if (oldU == "MPa" && newU == "bar") { double temp = MPaToPa(puvodniHodnota); return PaTObar(temp); }
            if (oldU == "MPa" && newU == "at") { double temp = MPaToPa(puvodniHodnota); return PaTOat(temp); }
            if (oldU == "MPa" && newU == "atm") { double temp = MPaToPa(puvodniHodnota); return PaTOatm(temp); }
            if (oldU == "MPa" && newU == "mmH2O") { double temp = MPaToPa(puvodniHodnota); return PaTOmmH2O(temp); }
            if (oldU == "MPa" && newU == "torr") { double temp = MPaToPa(puvodniHodnota); return PaTOtorr(temp); }
            if (oldU == "MPa" && newU == "psi") { double temp = MPaToPa(puvodniHodnota); return PaTOpsi(temp); }

            if (oldU == "kPa" && newU == "MPa") { double temp = kPaToPa(puvodniHodnota); return PaTOMPa(temp); }
            if (oldU == "kPa" && newU == "bar") { double temp = kPaToPa(puvodniHodnota); return PaTObar(temp); }
            if (oldU == "kPa" && newU == "at") { double temp = kPaToPa(puvodniHodnota); return PaTOat(temp); }
            if (oldU == "kPa" && newU == "atm") { double temp = kPaToPa(puvodniHodnota); return PaTOatm(temp); }
            if (oldU == "kPa" && newU == "mmH2O") { double temp = kPaToPa(puvodniHodnota); return PaTOmmH2O(temp); }
            if (oldU == "kPa" && newU == "torr") { double temp = kPaToPa(puvodniHodnota); return PaTOtorr(temp); }
            if (oldU == "kPa" && newU == "psi") { double temp = kPaToPa(puvodniHodnota); return PaTOpsi(temp); }

            if (oldU == "bar" && newU == "MPa") { double temp = barToPa(puvodniHodnota); return PaTOMPa(temp); }
            if (oldU == "bar" && newU == "kPa") { double temp = barToPa(puvodniHodnota); return PaTOkPa(temp); }
            if (oldU == "bar" && newU == "at") { double temp = barToPa(puvodniHodnota); return PaTOat(temp); }
            if (oldU == "bar" && newU == "atm") { double temp = barToPa(puvodniHodnota); return PaTOatm(temp); }
            if (oldU == "bar" && newU == "mmH2O") { double temp = barToPa(puvodniHodnota); return PaTOmmH2O(temp); }
            if (oldU == "bar" && newU == "torr") { double temp = barToPa(puvodniHodnota); return PaTOtorr(temp); }
            // 2 bar to psi: barToPa gives 200000 Pa, and PaTOpsi gives about 29.00754 psi.
            if (oldU == "bar" && newU == "psi") { double temp = barToPa(puvodniHodnota); return PaTOpsi(temp); }


            if (oldU == "at" && newU == "MPa") { double temp = atToPa(puvodniHodnota); return PaTOMPa(temp); }
            if (oldU == "at" && newU == "kPa") { double temp = atToPa(puvodniHodnota); return PaTOkPa(temp); }
            if (oldU == "at" && newU == "bar") { double temp = atToPa(puvodniHodnota); return PaTObar(temp); }
            // 1 at to atm: atToPa gives about 98066.5 Pa, which PaTOatm turns into about 0.96784
            // atm.
            if (oldU == "at" && newU == "atm") { double temp = atToPa(puvodniHodnota); return PaTOatm(temp); }
            if (oldU == "at" && newU == "mmH2O") { double temp = atToPa(puvodniHodnota); return PaTOmmH2O(temp); }
            if (oldU == "at" && newU == "torr") { double temp = atToPa(puvodniHodnota); return PaTOtorr(temp); }
            if (oldU == "at" && newU == "psi") { double temp = atToPa(puvodniHodnota); return PaTOpsi(temp); }

            // The atm and mmH2O groups list their targets in a different order from the other
            // groups. Each branch tests one exact pair, so the order does not change any result.
            if (oldU == "atm" && newU == "mmH2O") { double temp = atmToPa(puvodniHodnota); return PaTOmmH2O(temp); }
            if (oldU == "atm" && newU == "MPa") { double temp = atmToPa(puvodniHodnota); return PaTOMPa(temp); }
            if (oldU == "atm" && newU == "kPa") { double temp = atmToPa(puvodniHodnota); return PaTOkPa(temp); }
            if (oldU == "atm" && newU == "bar") { double temp = atmToPa(puvodniHodnota); return PaTObar(temp); }
            if (oldU == "atm" && newU == "at") { double temp = atmToPa(puvodniHodnota); return PaTOat(temp); }
            if (oldU == "atm" && newU == "torr") { double temp = atmToPa(puvodniHodnota); return PaTOtorr(temp); }
            if (oldU == "atm" && newU == "psi") { double temp = atmToPa(puvodniHodnota); return PaTOpsi(temp); }

            if (oldU == "mmH2O" && newU == "atm") { double temp = mmH2OToPa(puvodniHodnota); return PaTOatm(temp); }
            if (oldU == "mmH2O" && newU == "MPa") { double temp = mmH2OToPa(puvodniHodnota); return PaTOMPa(temp); }
            if (oldU == "mmH2O" && newU == "kPa") { double temp = mmH2OToPa(puvodniHodnota); return PaTOkPa(temp); }
            if (oldU == "mmH2O" && newU == "bar") { double temp = mmH2OToPa(puvodniHodnota); return PaTObar(temp); }
            if (oldU == "mmH2O" && newU == "at") { double temp = mmH2OToPa(puvodniHodnota); return PaTOat(temp); }
            if (oldU == "mmH2O" && newU == "torr") { double temp = mmH2OToPa(puvodniHodnota); return PaTOtorr(temp); }
            if (oldU == "mmH2O" && newU == "psi") { double temp = mmH2OToPa(puvodniHodnota); return PaTOpsi(temp); }

            if (oldU == "torr" && newU == "MPa") { double temp = torrToPa(puvodniHodnota); return PaTOMPa(temp); }
            if (oldU == "torr" && newU == "kPa") { double temp = torrToPa(puvodniHodnota); return PaTOkPa(temp); }
            if (oldU == "torr" && newU == "bar") { double temp = torrToPa(puvodniHodnota); return PaTObar(temp); }
            if (oldU == "torr" && newU == "at") { double temp = torrToPa(puvodniHodnota); return PaTOat(temp); }
            if (oldU == "torr" && newU == "atm") { double temp = torrToPa(puvodniHodnota); return PaTOatm(temp); }
            // 1 torr to mmH2O: torrToPa gives about 133.322 Pa, and PaTOmmH2O gives about 13.595
            // mmH2O.
            if (oldU == "torr" && newU == "mmH2O") { double temp = torrToPa(puvodniHodnota); return PaTOmmH2O(temp); }
            if (oldU == "torr" && newU == "psi") { double temp = torrToPa(puvodniHodnota); return PaTOpsi(temp); }

            if (oldU == "psi" && newU == "MPa") { double temp = psiToPa(puvodniHodnota); return PaTOMPa(temp); }
            if (oldU == "psi" && newU == "kPa") { double temp = psiToPa(puvodniHodnota); return PaTOkPa(temp); }
            if (oldU == "psi" && newU == "bar") { double temp = psiToPa(puvodniHodnota); return PaTObar(temp); }
            if (oldU == "psi" && newU == "at") { double temp = psiToPa(puvodniHodnota); return PaTOat(temp); }
            if (oldU == "psi" && newU == "atm") { double temp = psiToPa(puvodniHodnota); return PaTOatm(temp); }
            if (oldU == "psi" && newU == "mmH2O") { double temp = psiToPa(puvodniHodnota); return PaTOmmH2O(temp); }
            if (oldU == "psi" && newU == "torr") { double temp = psiToPa(puvodniHodnota); return PaTOtorr(temp); }


            // Every ordered pair of the nine codes has a branch above. A new unit without branches
            // in both directions ends here with -9999.
            return -9999;
        }

        /** @brief Metoda prevede hodnotu v barech na Pascaly.
     *  @param bar - hodnota pro prevod v baru
     *  @return hodnota bar v Pascalech
  */
        private double barToPa(double bar)
        {
            // Example: 1.5 bar becomes 150000 Pa.
            double al;
            // 1 bar = 100 000 Pa
            // a bar = ? Pa
            // Pa = a bar.100 000 / 1 bar
            al = bar * 100000; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu v Pascalech do baru.
     *  @param Pa - hodnota pro prevod v pascalech
     *  @return hodnota Pa v barech
  */
        private double PaTObar(double Pa)
        {
            // Reverses barToPa: 101325 Pa becomes 1.01325 bar.
            double temp;
            // 1 bar = 100 000 Pa
            // b bar = a Pa . 1 bar / 100 000 Pa
            temp = Pa / 100000; // hodnota tlaku v barech

            return temp;
        }

        /** @brief Metoda prevede hodnotu v kiloPascalech (kPa) na Pascaly.
     *  @param kPa - hodnota pro prevod v kPa
     *  @return hodnota kPa v Pascalech
  */
        private double kPaToPa(double kPa)
        {
            // Example: 2.5 kPa becomes 2500 Pa.
            double al;
            // 1 kPa = 1000 Pa
            // a kPa = ? Pa
            // Pa = a kPa.1000 / 1 kPa
            al = kPa * 1000; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu z Pascalu na kiloPasacl (kPa).
     *  @param Pa - hodnota pro prevod v Pascalech
     *  @return hodnota Pa v kPa
  */
        private double PaTOkPa(double Pa)
        {
            double temp;
            // 1 kPa = 1000 Pa
            // b kPa = a Pa . 1 kPa / 1000 Pa
            temp = Pa / 1000; // hodnota tlaku v kPa

            return temp;
        }

        /** @brief Metoda prevede hodnotu v MegaPascalech (MPa) na Pascaly.
     *  @param MPa - hodnota pro prevod v MPa
     *  @return hodnota MPa v Pascalech
  */
        private double MPaToPa(double MPa)
        {
            // Example: 0.1 MPa becomes 100000 Pa.
            double al;
            // 1 MPa = 1e6 Pa
            // a MPa = ? Pa
            // Pa = a MPa.1e6 / 1 MPa
            al = MPa * 1000000; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu z Pascalu na MegaPasacl (MPa).
     *  @param Pa - hodnota pro prevod v Pascalech
     *  @return hodnota Pa v MPa
  */
        private double PaTOMPa(double Pa)
        {
            double temp;
            // 1 MPa = 1e6 Pa
            // b MPa = a Pa . 1 MPa / 1e6 Pa
            temp = Pa / 1000000; // hodnota tlaku v MPa

            return temp;
        }

        /** @brief Metoda prevede hodnotu v milimetrech vodniho sloupce mm H2O na Pascaly.
     *  @param mmH2O - hodnota pro prevod v mmH2O
     *  @return hodnota mmH2O v Pascalech
  */
        private double mmH2OToPa(double mmH2O)
        {
            // Example: 10 mm H2O gives 98.0665 Pa.
            double al;

            // 1 mm H2O = 9.80665 Pa
            // a mm H2O = ? Pa
            // Pa = a mmH2O . 9.80665 / 1.0 mm H2O
            al = mmH2O * 9.80665; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu z Pascalu na milimetry vodniho sloupce (mm H2O).
     *  @param Pa - hodnota pro prevod v Pascalech
     *  @return hodnota Pa v mmH2O
  */
        private double PaTOmmH2O(double Pa)
        {
            // Reverses mmH2OToPa: 98.0665 Pa gives 10 mm H2O, up to rounding.
            double temp;
            // 1 mm H2O = 9.80665 Pa
            // b mmH2O = a Pa . 1 mm H2O / 9.80665 Pa
            temp = Pa / 9.80665; // hodnota tlaku v mmH2O

            return temp;
        }

        /** @brief Metoda prevede hodnotu v technickych atmosferach (at) na Pascaly.
     *  @param at - hodnota pro prevod v at
     *  @return hodnota at v Pascalech
  */
        private double atToPa(double at)
        {
            // The constant is given per pascal, so converting from at divides by it. 1 at gives
            // about 98066.5 Pa.
            double al;
            // 1 Pa = 1.019716e-5 at
            al = at / 1.019716E-5; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu z Pascalu na technickou atmosferu (at).
     *  @param Pa - hodnota pro prevod v Pascalech
     *  @return hodnota Pa v at
  */
        private double PaTOat(double Pa)
        {
            // Multiplying reverses atToPa, so a round trip returns the input only to the precision
            // of the seven-digit constant.
            double temp;
            // 1 Pa = 1.019716e-5 at

            temp = Pa * 1.019716E-5; // hodnota tlaku v at

            return temp;
        }

        /** @brief Metoda prevede hodnotu ve fyzikalnich atmosferach (atm) na Pascaly.
     *  @param atm - hodnota pro prevod v atm
     *  @return hodnota atm v Pascalech
  */
        private double atmToPa(double atm)
        {
            // The factor is given per pascal, so dividing by it turns 1 atm into about 101325 Pa.
            double al;
            // 1 Pa = 9.869233e-6 atm
            al = atm / 9.869233E-6; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu z Pascalu na fyzikalni atmosferu (atm).
     *  @param Pa - hodnota pro prevod v Pascalech
     *  @return hodnota Pa v atm
  */
        private double PaTOatm(double Pa)
        {
            double temp;
            // 1 Pa = 9.869233e-6 atm
            temp = Pa * 9.869233E-6; // hodnota tlaku v atm

            return temp;
        }

        /** @brief Metoda prevede hodnotu v torrech (mmHg) na Pascaly.
     *  @param torr - hodnota pro prevod v torrech
     *  @return hodnota torr v Pascalech
  */
        private double torrToPa(double torr)
        {
            // Dividing by the per-pascal factor turns 1 torr into about 133.322 Pa.
            double al;
            // 1 Pa = 0.007500616 torr
            al = torr / 0.007500616; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu z Pascalu do Torru (mmHg).
     *  @param Pa - hodnota pro prevod v pascalech
     *  @return hodnota Pa v torrech
  */
        private double PaTOtorr(double Pa)
        {
            double temp;
            // 1 Pa = 0.007500616 torr
            temp = Pa * 0.007500616; // hodnota tlaku v torrech

            return temp;
        }

        /** @brief Metoda prevede hodnotu v PSI (anglosaskych libra na ctverecni palec, lb / in2 ) na Pascaly.
     *  @param psi - hodnota pro prevod v PSI
     *  @return hodnota psi v Pascalech
  */
        private double psiToPa(double psi)
        {
            // Dividing by the per-pascal factor turns 1 psi into about 6894.76 Pa.
            double al;
            // 1 Pa = 0.0001450377 psi
            al = psi / 0.0001450377; // v Paskalech

            return al;
        }

        /** @brief Metoda prevede hodnotu z Pascalu do PSI (anglosaskych libra na ctverecni palec, lb / in2).
     *  @param Pa - hodnota pro prevod v pascalech
     *  @return hodnota Pa v psi
  */
        private double PaTOpsi(double Pa)
        {
            double temp;
            // 1 Pa = 0.0001450377 psi
            temp = Pa * 0.0001450377; // hodnota tlaku v psi

            return temp;
        }

        /// <summary>
        /// Returns a new, hash-ordered list of the caller-facing names on each read. It holds
        /// "Torr" and "mm H2O", not their internal codes.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                System.Collections.IDictionaryEnumerator MapaEnumerator;

                MapaEnumerator = m_mapaJednotek.GetEnumerator();
                ArrayList list = new ArrayList();
                while (MapaEnumerator.MoveNext())
                {
                    list.Add(MapaEnumerator.Key.ToString());
                }
                return list;
            }
        }

        /// <summary>
        /// Returns the same live description table, keyed by the caller-facing names, not a copy.
        /// </summary>
        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        /// <summary>
        /// Name of the hub unit; "Pa" is both a key and its own code.
        /// </summary>
        public string JmenoSIjednotky
        {
            get { return "Pa"; }
        }
    }

    /// <summary>
    /// Speed converter with m/s as its hub. Internal codes drop the slash ("ms", "kmh", "mmin"), so
    /// callers pass "m/s" while the branches compare "ms".
    /// </summary>
    internal class JednRychlosti
    {
        private System.Collections.Hashtable m_mapaJednotek = new System.Collections.Hashtable();
        private System.Collections.Hashtable m_mapaPopisu = new System.Collections.Hashtable();
        public JednRychlosti()
        {
            // Every name except MPH differs from its code, so VratHodnotu must translate before
            // comparing. A caller who passes "ms" gets -9999, because "ms" is not a key.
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
        /// Returns a new, hash-ordered list of the caller-facing names, such as "m/s", on each
        /// read.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                System.Collections.IDictionaryEnumerator MapaEnumerator;

                MapaEnumerator = m_mapaJednotek.GetEnumerator();
                ArrayList list = new ArrayList();
                while (MapaEnumerator.MoveNext())
                {
                    list.Add(MapaEnumerator.Key.ToString());
                }
                return list;
            }
        }

        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        /// <summary>
        /// Returns the caller-facing name "m/s" rather than the code "ms", so the result can be
        /// passed back into VratHodnotu.
        /// </summary>
        public string JmenoSIjednotky
        {
            get { return "m/s"; }
        }

        /// <summary>
        /// Scales by 1000/3600: 36 km/h gives 10 m/s.
        /// </summary>
        private double kmhtoms(double kmh) { double temp = kmh * 1000.0 / 3600.0; return temp; }
        private double mstokmh(double ms) { double temp = ms * 3600.0 / 1000.0; return temp; }

        /// <summary>
        /// Example: 60 m/min gives 1 m/s.
        /// </summary>
        private double mmintoms(double mmin) { double temp = mmin / 60.0; return temp; }
        private double mstommin(double ms) { double temp = ms * 60.0; return temp; }

        /// <summary>
        /// Uses 1609.4 m per mile as written here: 1 MPH gives about 0.44706 m/s, and 10 m/s gives
        /// about 22.369 MPH.
        /// </summary>
        private double MPHtoms(double MPH) { double temp = MPH * 1609.4 / 3600.0; return temp; }
        private double mstoMPH(double ms) { double temp = ms * 3600.0 / 1609.4; return temp; }
        /// <summary>
        /// Same contract as the other converters: target name first, -9999 for unknown names, and
        /// the value unchanged for identical names. Four units give twelve ordered pairs; six
        /// convert directly against ms and six are chained through it.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // Equality is tested on the raw names before validation, as in the other classes.
            if (puvodniJednotka == novaJednotka) return puvodniHodnota;
            if (!m_mapaJednotek.Contains(puvodniJednotka)) return -9999;
            if (!m_mapaJednotek.Contains(novaJednotka)) return -9999;
			string newU = (string)m_mapaJednotek[novaJednotka];
            string oldU = (string)m_mapaJednotek[puvodniJednotka];
            // Direct conversions to and from the hub code ms come first.
            if (oldU == "kmh" && newU == "ms") return kmhtoms(puvodniHodnota);
            if (oldU == "ms" && newU == "kmh") return mstokmh(puvodniHodnota);

            if (oldU == "mmin" && newU == "ms") return mmintoms(puvodniHodnota);
            if (oldU == "ms" && newU == "mmin") return mstommin(puvodniHodnota);

            if (oldU == "MPH" && newU == "ms") return MPHtoms(puvodniHodnota);
            if (oldU == "ms" && newU == "MPH") return mstoMPH(puvodniHodnota);

            // 60 m/min to km/h: mmintoms gives 1 m/s, and mstokmh then gives 3.6 km/h.
            if (oldU == "mmin" && newU == "kmh") { double temp = mmintoms(puvodniHodnota); return mstokmh(temp); }
            if (oldU == "kmh" && newU == "mmin") { double temp = kmhtoms(puvodniHodnota); return mstommin(temp); }

            // 10 MPH to km/h: MPHtoms gives about 4.4706 m/s, and mstokmh then gives about 16.094
            // km/h.
            if (oldU == "MPH" && newU == "kmh") { double temp = MPHtoms(puvodniHodnota); return mstokmh(temp); }
            if (oldU == "kmh" && newU == "MPH") { double temp = kmhtoms(puvodniHodnota); return mstoMPH(temp); }

            if (oldU == "MPH" && newU == "mmin") { double temp = MPHtoms(puvodniHodnota); return mstommin(temp); }
            if (oldU == "mmin" && newU == "MPH") { double temp = mmintoms(puvodniHodnota); return mstoMPH(temp); }

            // Reached only by a code pair with no branch, such as a new unit added to the
            // constructor alone.
            return -9999;
        }

    }

    /// <summary>
    /// Length converter with m as its hub. All six names equal their internal codes, so the
    /// translation in VratHodnotu leaves them unchanged.
    /// </summary>
    internal class JednDelky
    {
        private System.Collections.Hashtable m_mapaJednotek = new System.Collections.Hashtable();
        private System.Collections.Hashtable m_mapaPopisu = new System.Collections.Hashtable();
        public JednDelky()
        {
            // A unit added here needs branches to and from every other unit in VratHodnotu;
            // without them those pairs return -9999.
            m_mapaJednotek.Add("m", "m");
            m_mapaJednotek.Add("cm", "cm");
            m_mapaJednotek.Add("in", "in");
            m_mapaJednotek.Add("mm", "mm");
            m_mapaJednotek.Add("ft", "ft");
            m_mapaJednotek.Add("mi", "mi");

            m_mapaPopisu.Add("m", "metr");
            m_mapaPopisu.Add("cm", "centimetr");
            m_mapaPopisu.Add("in", "palec");
            m_mapaPopisu.Add("mm", "milimetr");
            m_mapaPopisu.Add("ft", "stopa");
            m_mapaPopisu.Add("mi", "míle");
        }

        public ArrayList NazvyJednotek
        {
            get
            {
                System.Collections.IDictionaryEnumerator MapaEnumerator;

                MapaEnumerator = m_mapaJednotek.GetEnumerator();
                ArrayList list = new ArrayList();
                while (MapaEnumerator.MoveNext())
                {
                    list.Add(MapaEnumerator.Key.ToString());
                }
                return list;
            }
        }

        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        public string JmenoSIjednotky
        {
            get { return "m"; }
        }

        /// <summary>
        /// Centimetres and millimetres are powers of ten of the metre.
        /// </summary>
        private double cmtom(double cm) { double temp = cm / 100.0; return temp; }
        private double mtocm(double m) { double temp = m * 100.0; return temp; }

        /// <summary>
        /// Inches go through centimetres at 2.54 cm per inch: 12 in gives 0.3048 m.
        /// </summary>
        private double intom(double inch) { double temp = inch * 2.54 / 100.0; return temp; }
        private double mtoin(double m) { double temp = m * 100.0 / 2.54; return temp; }

        private double mmtom(double mm) { double temp = mm / 1000.0; return temp; }
        private double mtomm(double m) { double temp = m * 1000.0; return temp; }

        /// <summary>
        /// 0.3048 m per foot agrees with twelve inches through intom, so 12 in to ft gives 1 ft, up
        /// to floating-point rounding.
        /// </summary>
        private double fttom(double ft) { double temp = ft * 0.3048; return temp; }
        private double mtoft(double m) { double temp = m / 0.3048; return temp; }

        /// <summary>
        /// A mile is taken as 63360 inches, then converted through centimetres to metres: 1 mi
        /// gives 1609.344 m.
        /// </summary>
        private double mitom(double mi) { double temp = mi * 63360.0 * 2.54 / 100.0; return temp; }
        /// <summary>
        /// Reverses mitom step by step, so 1609.344 m gives about 1 mi.
        /// </summary>
        private double mtomi(double m) { double temp = m / 63360.0 / 2.54 * 100.0; return temp; }

        /// <summary>
        /// Same contract as the other converters: target name first, -9999 for unknown names. Six
        /// units give thirty ordered pairs; ten convert directly against m and twenty are chained
        /// through it.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            // Runs before validation, so two identical unknown names return the input unchanged.
            if (puvodniJednotka == novaJednotka) return puvodniHodnota;

            if (!m_mapaJednotek.Contains(puvodniJednotka)) return -9999;
            if (!m_mapaJednotek.Contains(novaJednotka)) return -9999;
			string newU = (string)m_mapaJednotek[novaJednotka];
            string oldU = (string)m_mapaJednotek[puvodniJednotka];

            // One-step conversions to and from the hub m come first.
            if (oldU == "cm" && newU == "m") return cmtom(puvodniHodnota);
            if (oldU == "m" && newU == "cm") return mtocm(puvodniHodnota);

            if (oldU == "in" && newU == "m") return intom(puvodniHodnota);
            if (oldU == "m" && newU == "in") return mtoin(puvodniHodnota);

            if (oldU == "mm" && newU == "m") return mmtom(puvodniHodnota);
            if (oldU == "m" && newU == "mm") return mtomm(puvodniHodnota);

            if (oldU == "ft" && newU == "m") return fttom(puvodniHodnota);
            if (oldU == "m" && newU == "ft") return mtoft(puvodniHodnota);

            if (oldU == "mi" && newU == "m") return mitom(puvodniHodnota);
            if (oldU == "m" && newU == "mi") return mtomi(puvodniHodnota);

            // Pairs without m are chained through it. For example, 10 cm gives 0.1 m and then
            // about 3.937 in.
            if (oldU == "cm" && newU == "in") { double temp = cmtom(puvodniHodnota); return mtoin(temp); }
            if (oldU == "in" && newU == "cm") { double temp = intom(puvodniHodnota); return mtocm(temp); }

            if (oldU == "cm" && newU == "mm") { double temp = cmtom(puvodniHodnota); return mtomm(temp); }
            if (oldU == "mm" && newU == "cm") { double temp = mmtom(puvodniHodnota); return mtocm(temp); }

            if (oldU == "cm" && newU == "ft") { double temp = cmtom(puvodniHodnota); return mtoft(temp); }
            if (oldU == "ft" && newU == "cm") { double temp = fttom(puvodniHodnota); return mtocm(temp); }

            if (oldU == "cm" && newU == "mi") { double temp = cmtom(puvodniHodnota); return mtomi(temp); }
            if (oldU == "mi" && newU == "cm") { double temp = mitom(puvodniHodnota); return mtocm(temp); }

            if (oldU == "in" && newU == "mm") { double temp = intom(puvodniHodnota); return mtomm(temp); }
            if (oldU == "mm" && newU == "in") { double temp = mmtom(puvodniHodnota); return mtoin(temp); }

            // 24 in to ft: intom gives 0.6096 m, and mtoft then gives 2 ft.
            if (oldU == "in" && newU == "ft") { double temp = intom(puvodniHodnota); return mtoft(temp); }
            if (oldU == "ft" && newU == "in") { double temp = fttom(puvodniHodnota); return mtoin(temp); }

            if (oldU == "in" && newU == "mi") { double temp = intom(puvodniHodnota); return mtomi(temp); }
            if (oldU == "mi" && newU == "in") { double temp = mitom(puvodniHodnota); return mtoin(temp); }

            if (oldU == "mm" && newU == "ft") { double temp = mmtom(puvodniHodnota); return mtoft(temp); }
            if (oldU == "ft" && newU == "mm") { double temp = fttom(puvodniHodnota); return mtomm(temp); }

            if (oldU == "mm" && newU == "mi") { double temp = mmtom(puvodniHodnota); return mtomi(temp); }
            if (oldU == "mi" && newU == "mm") { double temp = mitom(puvodniHodnota); return mtomm(temp); }

            // 5280 ft to mi: fttom gives 1609.344 m, and mtomi then gives about 1 mi.
            if (oldU == "ft" && newU == "mi") { double temp = fttom(puvodniHodnota); return mtomi(temp); }
            if (oldU == "mi" && newU == "ft") { double temp = mitom(puvodniHodnota); return mtoft(temp); }


            // Reached only by a code pair with no branch above, which returns the same -9999 used
            // for unknown names.
            return -9999;
        }
    }
}

/*
 * Converts lengths between a fixed set of units, and splits a length into feet, whole inches and a
 * binary fraction of an inch. The constructor fills two tables keyed by the display unit name. One
 * maps each key to a canonical name that the conversion branches test, and the other maps it to a
 * Czech description for display. The three-argument VratHodnotu routes each conversion through
 * metres. The ref-parameter overload builds on it through feet and inches and reports the inch
 * remainder that the split could not express.
 */
using System;
using System.Collections;

namespace melnoTix
{
    public class JednDelky
    {
        /// <summary>
        /// Maps each display key to a canonical name. Every key is its own canonical name except
        /// μm, which maps to mikrom, and the combined feet-and-inches entry, which maps to ftin.
        /// The branches below test only the canonical names.
        /// </summary>
        private Hashtable m_mapaJednotek = new Hashtable();
        /// <summary>
        /// Maps each display key to a description. It holds the same keys as m_mapaJednotek, and
        /// Popisy hands it out as it is.
        /// </summary>
        private Hashtable m_mapaPopisu = new Hashtable();
        /// <summary>
        /// Allowed inch denominators. The fraction search walks them in insertion order and keeps
        /// the first one that fits, so they must stay ascending to give the smallest denominator.
        /// The entries are boxed ints and are unboxed as int in that loop.
        /// </summary>
        public ArrayList m_dilyPalce = new ArrayList();

        public JednDelky()
        {
            m_mapaJednotek.Add("m", "m");
            m_mapaJednotek.Add("cm", "cm");
            m_mapaJednotek.Add("in", "in");
            m_mapaJednotek.Add("mm", "mm");
            m_mapaJednotek.Add("ft", "ft");
            m_mapaJednotek.Add("mi", "mi");
            m_mapaJednotek.Add("yd", "yd");
            m_mapaJednotek.Add("μm", "mikrom");
            // The combined feet-and-inches entry has no branch in the three-argument VratHodnotu,
            // so that method returns -9999 for it unless both keys are equal. Only the
            // ref-parameter overload handles it.
            m_mapaJednotek.Add("', \"", "ftin");

            m_mapaPopisu.Add("m", "metr");
            m_mapaPopisu.Add("cm", "centimetr");
            m_mapaPopisu.Add("in", "palec (coul)");
            m_mapaPopisu.Add("mm", "milimetr");
            m_mapaPopisu.Add("ft", "stopa");
            m_mapaPopisu.Add("mi", "míle");
            m_mapaPopisu.Add("yd", "yard");
            m_mapaPopisu.Add("μm", "mikrometr");
            m_mapaPopisu.Add("', \"", "stopa, palec Např:1'-2 3/8\"");

            m_dilyPalce.Add(2);
            m_dilyPalce.Add(4);
            m_dilyPalce.Add(8);
            m_dilyPalce.Add(16);
            m_dilyPalce.Add(32);
            m_dilyPalce.Add(64);
        }

        //Je dana jednotka definovana podle convention stopa,palec? nebo ne?
        public bool JeToJednotkaStopaPalec(string jednotka)
        {
            // A key that is not in the table is not a feet-and-inches unit. For a known key, the
            // test is on the canonical name, not on the display key.
            if (!m_mapaJednotek.Contains(jednotka)) { return false; }
            string l_jednotka = (string)m_mapaJednotek[jednotka];
            if (l_jednotka == "ftin") { return true; }
            return false;
        }

        /// <summary>
        /// Builds a new list of display keys on every read. The order follows Hashtable
        /// enumeration, which need not match the order in which the constructor added the keys.
        /// </summary>
        public ArrayList NazvyJednotek
        {
            get
            {
                IDictionaryEnumerator IE = m_mapaJednotek.GetEnumerator();
                ArrayList myList = new ArrayList();
                while (IE.MoveNext())
                {
                    myList.Add(IE.Key.ToString());
                }
                return myList;
            }
        }

        /// <summary>
        /// Returns the live table, not a copy, so a caller that changes it changes what every later
        /// reader sees.
        /// </summary>
        public Hashtable Popisy
        {
            get { return m_mapaPopisu; }
        }

        /// <summary>
        /// Metres is the hub that every conversion in VratHodnotu passes through.
        /// </summary>
        public string JmenoSIjednotky
        {
            get { return "m"; }
        }
        
        //konvertovani jednotek
        private double cmtom(double cm)
        {
            return cm / 100.0;
        }
        private double mtocm(double m)
        {
            return m * 100.0;
        }

        /// <summary>
        /// An inch is 2.54 cm, so 1 in gives 0.0254 m and 1 m gives about 39.37 in.
        /// </summary>
        private double intom(double inch)
        {
            return inch * 2.54 / 100.0;
        }
        private double mtoin(double m)
        {
            return m * 100.0 / 2.54;
        }

        private double mmtom(double mm)
        {
            return mm / 1000.0;
        }
        private double mtomm(double m)
        {
            return m * 1000.0;
        }

        private double fttom(double ft)
        {
            return ft * 0.3048;
        }
        private double mtoft(double m)
        {
            return m / 0.3048;
        }

        /// <summary>
        /// A mile is 5280 ft of 12 in each, so 63360 in × 0.0254 gives 1609.344 m per mile. The
        /// reverse divides by the same factors.
        /// </summary>
        private double mitom(double mi)
        {
            return mi * (12 * 5280.0) * 2.54 / 100.0;
        }
        private double mtomi(double m)
        {
            return m / (12 * 5280.0) / 2.54 * 100.0;
        }

        private double ydtom(double yd)
        {
            return yd * 0.9144;
        }
        private double mtoyd(double m)
        {
            return m / 0.9144;
        }

        private double mikromtom(double mikrom)
        {
            return mikrom / 1000000.0;
        }
        private double mtomikrom(double m)
        {
            return m * 1000000.0;
        }
        

        /// <summary>
        /// The arguments are the target key, then the source key, then the value, all given as
        /// display keys. The method returns 0 when jednotky.bO is false and -9999 for an unknown
        /// key or an unlisted pair.
        /// </summary>
        public double VratHodnotu(string novaJednotka, string puvodniJednotka, double puvodniHodnota)
        {
            if (!jednotky.bO)
                return 0;
            else
            {
                //stejna jednotka
                if (puvodniJednotka == novaJednotka)
                    return puvodniHodnota;

                // The equality test above runs first, so converting a key to itself returns the
                // value even when the key is not in the table.
                if (!m_mapaJednotek.Contains(puvodniJednotka))
                    return -9999;
                if (!m_mapaJednotek.Contains(novaJednotka))
                    return -9999;
                
                //z m

                string l_novaJednotka = (string)m_mapaJednotek[novaJednotka];
                // The branches compare canonical names, so μm is matched as mikrom.
                string l_puvodniJednotka = (string)m_mapaJednotek[puvodniJednotka];
                // Direct pairs with metres come first. Each non-metre unit has one helper to
                // metres and one from metres.
                if (l_puvodniJednotka == "cm" && l_novaJednotka == "m")
                    return cmtom(puvodniHodnota);
                if (l_puvodniJednotka == "m" && l_novaJednotka=="cm")
                    return mtocm(puvodniHodnota);

                if (l_puvodniJednotka == "in" && l_novaJednotka == "m")
                    return intom(puvodniHodnota);
                if (l_puvodniJednotka == "m" && l_novaJednotka=="in")
                    return mtoin(puvodniHodnota);

                if (l_puvodniJednotka == "mm" && l_novaJednotka == "m")
                    return mmtom(puvodniHodnota);
                if (l_puvodniJednotka == "m" && l_novaJednotka=="mm")
                    return mtomm(puvodniHodnota);

                if (l_puvodniJednotka == "ft" && l_novaJednotka == "m")
                    return fttom(puvodniHodnota);
                if (l_puvodniJednotka == "m" && l_novaJednotka=="ft")
                    return mtoft(puvodniHodnota);

                if (l_puvodniJednotka == "mi" && l_novaJednotka == "m")
                    return mitom(puvodniHodnota);
                if (l_puvodniJednotka == "m" && l_novaJednotka=="mi")
                    return mtomi(puvodniHodnota);

                if (l_puvodniJednotka == "yd" && l_novaJednotka == "m")
                    return ydtom(puvodniHodnota);
                if (l_puvodniJednotka == "m" && l_novaJednotka=="yd")
                    return mtoyd(puvodniHodnota);

                if (l_puvodniJednotka == "mikrom" && l_novaJednotka == "m")
                    return mikromtom(puvodniHodnota);
                if (l_puvodniJednotka == "m" && l_novaJednotka=="mikrom")
                    return mtomikrom(puvodniHodnota);

                //cm

                if (l_puvodniJednotka == "cm" && l_novaJednotka == "in")
                { 
                    // Pairs without metres go from the source to metres, then from metres to the
                    // target. For example, 12.7 cm becomes 0.127 m, which divided by 0.0254 gives
                    // 5 in.
                    double hodnota = cmtom(puvodniHodnota); //nejdriv to prevedu na m
                    return mtoin(hodnota);
                }
                if (l_puvodniJednotka == "in" && l_novaJednotka=="cm")
                { 
                    double hodnota = intom(puvodniHodnota); 
                    return mtocm(hodnota);
                }

                if (l_puvodniJednotka == "cm" && l_novaJednotka == "mm")
                { 
                    double hodnota = cmtom(puvodniHodnota); 
                    return mtomm(hodnota);
                }
                if (l_puvodniJednotka == "mm" && l_novaJednotka=="cm")
                { 
                    double hodnota = mmtom(puvodniHodnota); 
                    return mtocm(hodnota);
                }

                if (l_puvodniJednotka == "cm" && l_novaJednotka == "ft")
                { 
                    double hodnota = cmtom(puvodniHodnota); 
                    return mtoft(hodnota);
                }
                if (l_puvodniJednotka == "ft" && l_novaJednotka=="cm")
                { 
                    double hodnota = fttom(puvodniHodnota); 
                    return mtocm(hodnota);
                }

                if (l_puvodniJednotka == "cm" && l_novaJednotka == "mi")
                { 
                    double hodnota = cmtom(puvodniHodnota); 
                    return mtomi(hodnota);
                }
                if (l_puvodniJednotka == "mi" && l_novaJednotka=="cm")
                { 
                    double hodnota = mitom(puvodniHodnota); 
                    return mtocm(hodnota);
                }

                if (l_puvodniJednotka == "cm" && l_novaJednotka == "yd")
                { 
                    double hodnota = cmtom(puvodniHodnota); 
                    return mtoyd(hodnota);
                }
                if (l_puvodniJednotka == "yd" && l_novaJednotka=="cm")
                { 
                    double hodnota = ydtom(puvodniHodnota); 
                    return mtocm(hodnota);
                }

                if (l_puvodniJednotka == "cm" && l_novaJednotka == "mikrom")
                { 
                    double hodnota = cmtom(puvodniHodnota); 
                    return mtomikrom(hodnota);
                }
                if (l_puvodniJednotka == "mikrom" && l_novaJednotka=="cm")
                { 
                    double hodnota = mikromtom(puvodniHodnota); 
                    return mtocm(hodnota);
                }

                //in

                if (l_puvodniJednotka == "in" && l_novaJednotka == "mm")
                { 
                    double hodnota = intom(puvodniHodnota); 
                    return mtomm(hodnota);
                }
                if (l_puvodniJednotka == "mm" && l_novaJednotka=="in")
                { 
                    double hodnota = mmtom(puvodniHodnota); 
                    return mtoin(hodnota);
                }

                if (l_puvodniJednotka == "in" && l_novaJednotka == "ft")
                { 
                    double hodnota = intom(puvodniHodnota); 
                    return mtoft(hodnota);
                }
                if (l_puvodniJednotka == "ft" && l_novaJednotka=="in")
                { 
                    double hodnota = fttom(puvodniHodnota); 
                    return mtoin(hodnota);
                }

                if (l_puvodniJednotka == "in" && l_novaJednotka == "mi")
                { 
                    double hodnota = intom(puvodniHodnota); 
                    return mtomi(hodnota);
                }
                if (l_puvodniJednotka == "mi" && l_novaJednotka=="in")
                { 
                    double hodnota = mitom(puvodniHodnota); 
                    return mtoin(hodnota);
                }

                if (l_puvodniJednotka == "in" && l_novaJednotka == "yd")
                { 
                    double hodnota = intom(puvodniHodnota); 
                    return mtoyd(hodnota);
                }
                if (l_puvodniJednotka == "yd" && l_novaJednotka=="in")
                { 
                    double hodnota = ydtom(puvodniHodnota); 
                    return mtoin(hodnota);
                }

                if (l_puvodniJednotka == "in" && l_novaJednotka == "mikrom")
                { 
                    double hodnota = intom(puvodniHodnota); 
                    return mtomikrom(hodnota);
                }
                if (l_puvodniJednotka == "mikrom" && l_novaJednotka=="in")
                { 
                    double hodnota = mikromtom(puvodniHodnota); 
                    return mtoin(hodnota);
                }

                //mm

                if (l_puvodniJednotka == "mm" && l_novaJednotka == "ft")
                { 
                    double hodnota = mmtom(puvodniHodnota); 
                    return mtoft(hodnota);
                }
                if (l_puvodniJednotka == "ft" && l_novaJednotka=="mm")
                { 
                    double hodnota = fttom(puvodniHodnota); 
                    return mtomm(hodnota);
                }

                if (l_puvodniJednotka == "mm" && l_novaJednotka == "mi")
                { 
                    double hodnota = mmtom(puvodniHodnota); 
                    return mtomi(hodnota);
                }
                if (l_puvodniJednotka == "mi" && l_novaJednotka=="mm")
                { 
                    double hodnota = mitom(puvodniHodnota); 
                    return mtomm(hodnota);
                }

                if (l_puvodniJednotka == "mm" && l_novaJednotka == "yd")
                { 
                    double hodnota = mmtom(puvodniHodnota); 
                    return mtoyd(hodnota);
                }
                if (l_puvodniJednotka == "yd" && l_novaJednotka=="mm")
                { 
                    double hodnota = ydtom(puvodniHodnota); 
                    return mtomm(hodnota);
                }

                if (l_puvodniJednotka == "mm" && l_novaJednotka == "mikrom")
                { 
                    double hodnota = mmtom(puvodniHodnota); 
                    return mtomikrom(hodnota);
                }
                if (l_puvodniJednotka == "mikrom" && l_novaJednotka=="mm")
                { 
                    double hodnota = mikromtom(puvodniHodnota); 
                    return mtomm(hodnota);
                }

                //ft

                if (l_puvodniJednotka == "ft" && l_novaJednotka == "mi")
                { 
                    double hodnota = fttom(puvodniHodnota); 
                    return mtomi(hodnota);
                }
                if (l_puvodniJednotka == "mi" && l_novaJednotka=="ft")
                { 
                    double hodnota = mitom(puvodniHodnota); 
                    return mtoft(hodnota);
                }

                if (l_puvodniJednotka == "ft" && l_novaJednotka == "yd")
                { 
                    double hodnota = fttom(puvodniHodnota); 
                    return mtoyd(hodnota);
                }
                if (l_puvodniJednotka == "yd" && l_novaJednotka=="ft")
                { 
                    double hodnota = ydtom(puvodniHodnota); 
                    return mtoft(hodnota);
                }

                if (l_puvodniJednotka == "ft" && l_novaJednotka == "mikrom")
                { 
                    double hodnota = fttom(puvodniHodnota); 
                    return mtomikrom(hodnota);
                }
                if (l_puvodniJednotka == "mikrom" && l_novaJednotka=="ft")
                { 
                    double hodnota = mikromtom(puvodniHodnota); 
                    return mtoft(hodnota);
                }

                //mi

                if (l_puvodniJednotka == "mi" && l_novaJednotka == "yd")
                { 
                    double hodnota = mitom(puvodniHodnota); 
                    return mtoyd(hodnota);
                }
                if (l_puvodniJednotka == "yd" && l_novaJednotka=="mi")
                { 
                    double hodnota = ydtom(puvodniHodnota); 
                    return mtomi(hodnota);
                }

                if (l_puvodniJednotka == "mi" && l_novaJednotka == "mikrom")
                { 
                    double hodnota = mitom(puvodniHodnota); 
                    return mtomikrom(hodnota);
                }
                if (l_puvodniJednotka == "mikrom" && l_novaJednotka=="mi")
                { 
                    double hodnota = mikromtom(puvodniHodnota); 
                    return mtomi(hodnota);
                }

                //yd

                if (l_puvodniJednotka == "yd" && l_novaJednotka == "mikrom")
                { 
                    double hodnota = ydtom(puvodniHodnota); 
                    return mtomikrom(hodnota);
                }
                if (l_puvodniJednotka == "mikrom" && l_novaJednotka=="yd")
                { 
                    double hodnota = mikromtom(puvodniHodnota); 
                    return mtoyd(hodnota);
                }
                // Every pair of distinct units among the eight plain units is listed both ways, so
                // this is reached only for a pair of different keys where one is the ftin entry.
                return -9999;
            }
        }

        /// <summary>
        /// Prevod do stopa, palec s udanym jmenem
        /// </summary>
        /// <param name="dalsiJednotka">muze byt 'in</param>
        /// <param name="desetinnaHodnota">prepocitavana hodnota 'in na metry'</param>
        /// <param name="stopa">celkovy pocet stop oddelenych ',"</param>
        /// <param name="palec">pocet cel.palcu</param>
        /// <param name="diluPalce">cetnost palcu</param>
        /// <param name="dilPalce">velikost dilku palce</param>
        public void VratHodnotu(string dalsiJednotka, ref double desetinnaHodnota, ref double stopa, ref double palec, 
            ref double diluPalce, ref int dilPalce, bool bNaDesetinnouHodnotu, ref double zbytekVpalcich)
        {
            //nejdriv najdu jmeno 'ft a 'in
            string l_ft = "";
            // Finds the display keys whose canonical names are ft and in. With the constructor's
            // table these are the keys ft and in themselves, and they are passed as units to the
            // three-argument VratHodnotu below.
            IDictionaryEnumerator iE = m_mapaJednotek.GetEnumerator();
            while (iE.MoveNext())
            {
                if ("ft" == iE.Value.ToString())
                {
                    l_ft = iE.Key.ToString();
                    break;
                }
            }

            string l_in = "";
            IDictionaryEnumerator iE2 = m_mapaJednotek.GetEnumerator();
            while (iE2.MoveNext())
            {
                if ("in" == iE2.Value.ToString())
                {
                    l_in = iE2.Key.ToString();
                    break;
                }
            }

            // The Hashtable indexer gives null for a missing key, so only the combined entry
            // enters this branch. The branch folds the given feet, inches and fraction into
            // decimal feet and lets the split below normalise them. For example, 0' 15 1/2"
            // becomes 1.2917 ft and comes out as 1' 3 1/2".
            if ((string)m_mapaJednotek[dalsiJednotka] == "ftin")
            {
                dalsiJednotka = l_ft;
                //nejdriv care o diluPalce a dilPalce;
                double pom = 0;
                // A zero denominator counts as no fraction, which keeps the division from giving
                // infinity or NaN.
                if (dilPalce != 0)
                    pom = diluPalce / dilPalce;
                double palcePom = palec + pom;
                desetinnaHodnota = stopa + VratHodnotu(l_ft, l_in, palcePom);
                // bNaDesetinnouHodnotu is a value parameter, so this only forces the split branch
                // for this call. dalsiJednotka is now the feet key, so the split and the final
                // remainder both work in feet.
                bNaDesetinnouHodnotu = false;
            }

            // When the flag is true, feet, inches and fraction are combined into one value in
            // dalsiJednotka. When it is false, desetinnaHodnota is split into those parts.
            if (bNaDesetinnouHodnotu)
            {
                //nejdriv prepocitam na a1 -diluPalce/dilPalce=a2 --> (a1+a2)= celkova hodnota v'palci'
                double pom = 0;
                if (dilPalce != 0)
                    pom = diluPalce / dilPalce;
                double palcePom = palec + pom;
                // The inches become feet and are added to the whole feet. For example, 2' 6 1/4"
                // gives 2 + 6.25/12 = 2.5208 ft, which is then converted from feet into
                // dalsiJednotka.
                double palcePomKonec = stopa + VratHodnotu(l_ft, l_in, palcePom);
                desetinnaHodnota = VratHodnotu(dalsiJednotka, l_ft, palcePomKonec);
            }
            else
            {
                // The split works on the magnitude, and the sign is kept only in l_zaporna.
                // desetinnaHodnota stays positive from here on, including in the remainder
                // computed at the end.
                bool l_zaporna = false;
                if (desetinnaHodnota < 0)
                { desetinnaHodnota = -1 * desetinnaHodnota; l_zaporna = true; }
                //chci z desetinnaHodnoty ziskat dalsiJednotka
                //nejdriv to prevedu na 'ft
                double ftDesetinnaHodnota = VratHodnotu(l_ft, dalsiJednotka, desetinnaHodnota);
                
                {
                    // For example, 1.3 m is 4.2651 ft, so stopa is 4. The 0.2651 ft left over is
                    // 3.1811 in, so palec is 3 and zbytek2 is 0.1811.
                    stopa = Math.Floor(ftDesetinnaHodnota);
                    //ziskam zbytek
                    double zbytek = ftDesetinnaHodnota - stopa;
                    double palecDesetinnaHodnota = VratHodnotu(l_in, l_ft, zbytek);
                    palec = Math.Floor(palecDesetinnaHodnota);
                    //zbytek
                    double zbytek2 = palecDesetinnaHodnota - palec;
                    // An exact whole inch gets 0 parts over a denominator of 2. This is the same
                    // zero-fraction form used below when a fraction rounds away.
                    if (zbytek2 == 0)
                    {
                        diluPalce = 0;
                        dilPalce = 2;
                    }
                    else 
                    {
                        int l_dilPalce = 1;
                        // Takes the first denominator for which zbytek2 times that denominator
                        // lies within 0.001 of a whole number. If none fits, the loop ends on the
                        // last entry, 64. For zbytek2 = 0.1811, the denominators 2 to 32 all miss,
                        // and 64 gives 11.59, which rounds to 12.
                        foreach (int i in m_dilyPalce)//poradi 2,4,8,....
                        {
                            l_dilPalce = i; //prochazim cleny i z velikost dilu
                            double pom = zbytek2 * l_dilPalce;
                            double pomRound = Math.Round(pom);
                            if (Math.Abs(pom - pomRound) <= 0.001) //muzu 0.5 prevest na 1/2? muzu
                                break;
                        }

                        dilPalce = l_dilPalce;
                        // Rounding can give the denominator itself or 0. For example, zbytek2 =
                        // 0.9998 with denominator 2 gives 2 parts, and 0.0003 with 2 gives 0
                        // parts; the halving below turns both into a denominator of 1.
                        diluPalce = Math.Round(zbytek2 * l_dilPalce);
                        //zjednodusit
                        while (diluPalce%2 == 0)
                        {
                            // Halving stops at a denominator of 1, which also ends the loop for 0
                            // parts, since 0 stays even. For example, 12/64 becomes 6/32 and then
                            // 3/16.
                            diluPalce = diluPalce/2;
                            dilPalce = dilPalce/2;
                            if (dilPalce == 1)
                                break;
                        }
                        
                        // A denominator of 1 means the parts are whole inches, so they are added
                        // to palec and the fraction is reset to 0/2.
                        if (dilPalce == 1)
                        {
                            palec = palec + diluPalce;
                            diluPalce = 0;
                            dilPalce = 2;
                        }

                        // A carry can lift palec from 11 to 12, which becomes one more foot.
                        if (palec == 12)
                        {
                            stopa = stopa + 1;
                            palec = 0;
                        }
                    }
                }
                
                // The sign goes only on the first non-zero part. Minus one foot three inches comes
                // out as stopa -1 and palec 3, and minus half an inch puts the sign on the
                // numerator.
                if ((l_zaporna) && (stopa != 0)) { stopa = -1 * stopa; l_zaporna = false; }
                if ((l_zaporna) && (palec != 0)) { palec = -1 * palec; l_zaporna = false; }
                if ((l_zaporna) && (diluPalce != 0)) { diluPalce = -1 * diluPalce; }
            }


            // Converts the decimal value back to inches, then subtracts the inches that the feet,
            // inches and fraction stand for. The difference is reported in zbytekVpalcich.
            double zbytekObrace = VratHodnotu(l_in, dalsiJednotka, desetinnaHodnota);
            // The absolute values match the positive desetinnaHodnota left by the split branch.
            double stopaPalceHodnota = Math.Abs(stopa) * 12 + Math.Abs(palec) + Math.Abs(diluPalce)/dilPalce;
            zbytekVpalcich = zbytekObrace - stopaPalceHodnota;
            // A remainder under 0.05% of the total in inches is reported as 0. For the 1.3 m
            // example (51.18 in), the cutoff is about 0.026 in, so its remainder of -0.0064 in
            // becomes 0.
            if ((Math.Abs(zbytekVpalcich)) < 0.0005 * zbytekObrace)
            {
                zbytekVpalcich = 0;
            }
        }
    }
}

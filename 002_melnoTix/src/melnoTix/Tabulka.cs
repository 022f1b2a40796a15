/*
 * Loads a tab-separated text table, either from a UTF-16 file or from an in-memory string, and
 * answers lookups against it. The first kept line gives the column names, the second gives the
 * column descriptions, and each later line is a data row whose first field is its selector. Raw
 * rows are stored whole and split into fields again on every cell read. Lookups can find a row by
 * selector (exact, nearest lower or nearest higher), interpolate or extrapolate between rows,
 * solve a row's curve across numeric column headers, or filter rows by a chain of restrictions.
 * One OtevriTabulku overload must succeed before any lookup, and because loading only appends to
 * the lists, ZavriTabulku must run before the same object loads again.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using System.Globalization;

namespace melnoTix
{
    /// <summary>
    /// Selection modes. ePresneRovno, eNejblizsiNizsi and eNejblizsiVyssi are resolved by
    /// VratRadekSelectoru. eInter is handled only by VratHodnotuPromenne. eVsechnyVyssiNeboRovno
    /// and eVsechnyMensiNeboRovno are acted on only by the restriction filter; VratRadekSelectoru
    /// returns -1 for them.
    /// </summary>
    public enum TypVyberuVtabulce { ePresneRovno, eNejblizsiNizsi, eNejblizsiVyssi,
        eVsechnyVyssiNeboRovno, eVsechnyMensiNeboRovno, eInter }
    
    /// <summary>
    /// The lists stay index-aligned: m_ListSelectoru[i] and m_ListData[i] describe data row i, and
    /// m_ListPromennych[j] and m_ListPopisuPromennych[j] describe column j. Column 0 is the
    /// selector column, so VratHodnotuPromennePrimo(0, i) returns the selector of row i.
    /// </summary>
    public class Tabulka
    {
        // ========================================================================================
        #region Data
        // ========================================================================================

        private ArrayList m_ListPromennych      = new ArrayList(1);
        /// <summary>
        /// Descriptions split from the second kept line. VratPopisPromenne reads them by the index
        /// of the matching name in m_ListPromennych.
        /// </summary>
        private ArrayList m_ListPopisuPromennych = new ArrayList(1);
        /// <summary>
        /// The first field of each data row, in input order. Row lookups return indexes into this
        /// list, and those indexes are then used directly on m_ListData.
        /// </summary>
        private ArrayList m_ListSelectoru = new ArrayList(1);
        /// <summary>
        /// Each data line exactly as read, selector and tab separators included. Cells are only
        /// extracted on demand by VratHodnotuPromennePrimo.
        /// </summary>
        private ArrayList m_ListData = new ArrayList(1);
        /// <summary>
        /// A line starting with this prefix is a comment and is dropped while loading; the
        /// constructor sets it to "**".
        /// </summary>
        private string m_znakPoznamky;
        /// <summary>
        /// Read only by the parameterless OtevriTabulku.
        /// </summary>
        private string m_AbsolutniCesta;
        /// <summary>
        /// Not used by any lookup; only VratID returns it.
        /// </summary>
        private long m_ID;

        #endregion




        // ========================================================================================
        #region Inicializace
        // ========================================================================================

        public Tabulka(long ID, string absolutniCesta)
        {
            // Nothing is read here; the table stays empty until an OtevriTabulku overload
            // succeeds.
            m_AbsolutniCesta = absolutniCesta;
            m_ID = ID;
            m_znakPoznamky = "**";
        }

        /// <summary>
        /// Reads the file at m_AbsolutniCesta, keeps every non-empty line that is not a comment,
        /// and fills the names, descriptions, selectors and raw rows from those lines. Returns
        /// false if there are too few lines, if a row's field count differs from the name count, or
        /// if any exception occurs.
        /// </summary>
        public bool OtevriTabulku()
        {
            try
            {
                // UTF-16 little-endian is the default; this StreamReader constructor also detects
                // a byte order mark if the file has one.
                Encoding enc = System.Text.Encoding.Unicode;

                using (StreamReader st = new StreamReader(m_AbsolutniCesta, enc))
                {
                    string line;
                    string retezec;
                    int poradiRadku = 0;
                    ArrayList seznam = new ArrayList(1);

                    while ((line = st.ReadLine()) != null)
                    {
                        retezec = line;
                        // Empty lines are skipped and reading continues, whereas the string
                        // overload stops at the first empty line.
                        if (retezec.Length == 0)
                            continue; // prazdny radek

                        // The length guard keeps Substring from throwing on a line shorter than
                        // the marker, such as a single "*".
                        if (retezec.Length >= m_znakPoznamky.Length)
                            if (retezec.Substring(0, m_znakPoznamky.Length).Equals(m_znakPoznamky))
                                continue; // nalezen radek s poznamkou

                        // poradiRadku counts kept lines only, so it always equals seznam.Count.
                        poradiRadku++;
                        seznam.Add(retezec);
                    }

                    // Three kept lines are the minimum: names, descriptions and at least one data
                    // row. With exactly two, false is returned before any list is touched.
                    if (poradiRadku <= 2) // v tabulce musi byt alespon dva radky, jeden s popisem promennych
                                            // a jeden s alespon jednim selektorem a jednim radkem dat
                        return false;

                    //VYPSANI NAZVU PROMENNEJ
                    string s1 = (string)seznam[0]; // prvni radka, vypis struktura
                    // Splits on tabs. Each field runs from just after the previous tab
                    // (indexStare, starting at -1) to the next tab, and once no tab remains, the
                    // rest of the line is the last field. For example, "T\tA\tB" gives "T", "A"
                    // and "B".
                    int iDelkaRetezce = s1.Length;
                    string znak = "\t";
                    int index1 = 0;
                    int indexStare = -1;
                    string vyrez;

                    while (true)
                    {
                        index1 = s1.IndexOf(znak, index1 + 1);
                        
                        if (index1 == -1)
                        {
                            vyrez = s1.Substring((indexStare + 1), (iDelkaRetezce - indexStare - 1));
                            m_ListPromennych.Add(vyrez);
                            break;
                        }

                        vyrez = s1.Substring((indexStare+1), (index1-indexStare-1));
                        indexStare = index1;
                        m_ListPromennych.Add(vyrez);
                    }

                    //VYPSANI POPISU PROMENNYCH
                    s1 = (string)seznam[1]; // druha radka popisu promennych
                    // The descriptions line is split the same way; its field count is not compared
                    // with the name count.
                    iDelkaRetezce = s1.Length;
                    index1 = 0;
                    indexStare = -1;

                    while (true)
                    {
                        index1 = s1.IndexOf(znak, index1 + 1);

                        if (index1 == -1)
                        {
                            vyrez = s1.Substring((indexStare + 1), (iDelkaRetezce - indexStare - 1));
                            m_ListPopisuPromennych.Add(vyrez);
                            break;
                        }

                        vyrez = s1.Substring((indexStare + 1), (index1 - indexStare - 1));
                        indexStare = index1;
                        m_ListPopisuPromennych.Add(vyrez);
                    }

                    //POSOUVANI SE PO DALSICH RADCICH
                    // PRIDAVANI SELECTORU A DAT
                    int i;
                    // Every data row must have exactly this many fields, one per column name.
                    int pocetHodnotNaZacatku = m_ListPromennych.Count;
                    int iPocetTabulatoru;

                    // Each raw row is added before its field count is checked. If a later check
                    // fails, the names, descriptions and earlier rows stay in the lists until
                    // ZavriTabulku clears them.
                    for (i = 2; i < seznam.Count; i++)
                    {
                        s1 = (string)seznam[i];
                        m_ListData.Add(s1);
                        iDelkaRetezce = s1.Length;
                        index1 = 0;
                        iPocetTabulatoru = 0;
                        indexStare = -1;

                        // The loop runs once per tab found plus once for the final -1, so it
                        // counts fields. For "10\t1\t2" it runs three times, giving 3.
                        do
                        {
                            index1 = s1.IndexOf(znak, index1 + 1);
                            iPocetTabulatoru ++;
                        } while (index1 != -1);

                        // A single mismatched row makes the whole load fail.
                        if (iPocetTabulatoru != pocetHodnotNaZacatku) // nesouhlasi pocet tab.-> soubor neodpovida pozadavkum
                        {
                            return false;
                        }

                            //ulozeni hodnot jako String
                        index1 = s1.IndexOf(znak, 0);

                            // The selector is the text before the first tab, or the whole line
                            // when the row has a single column.
                            if (index1 == -1) // v tomto radku je jenom selektor
                            {
                                vyrez = s1.Substring(0, iDelkaRetezce);
                                m_ListSelectoru.Add(vyrez);
                            }
                            else // pokracujeme v hledani dalsich hodnot
                            {
                                vyrez = s1.Substring(0, index1);
                                m_ListSelectoru.Add(vyrez);
                            }
                            
                    }
                }
            }

            catch (Exception e)
            {
                // Any failure, such as a missing or unreadable file, is printed to the console and
                // reported only as false.
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e.Message);
                return false;
            }

            // Reaching here means at least one data row was loaded and all rows passed the
            // field-count check.
            return true;
        }
        
        // pokud je jako vstup ulozeny ASCII DATA txt soubor, nutno provolat tuto fci
        // tato fce je urcena pro filetype TXT, kdy je obsah souboru nacten do pameti pro nasledne urychleni reakcniho casu
        public bool OtevriTabulku(string obsah)
        {
            // Same parsing as the file overload, with three differences: lines are split only at
            // CRLF pairs, the first empty line ends reading, and there is no exception handler, so
            // exceptions reach the caller.
            string vyrez;
            int poradiRadku = 0;
            ArrayList seznam = new ArrayList(1);
            // Only the two-character pair separates lines; text using bare "\n" stays one long
            // line and then fails the line-count check.
            string tmpRetezec = "\r\n";

            int index1 = 0;
            int index2 = 0;

            while (true)
            {
                // Get the next index.
                index1 = obsah.IndexOf(tmpRetezec, index2);

                // A last line without a trailing CRLF runs to the end of the text.
                if (index1 == -1)
                    index1 = obsah.Length;

                // Stops both on an empty line (a CRLF right at index2) and at the end of text
                // after a final CRLF. With "a\r\n", after the first line index2 is 3, IndexOf
                // returns -1, index1 becomes 3, and the loop breaks.
                if (index1 <= index2) // prazdny radek ukonci cteni
                    break;

                vyrez = obsah.Substring(index2, (index1 - index2));

                if (vyrez.Length >= m_znakPoznamky.Length)
                    if (vyrez.Substring(0, m_znakPoznamky.Length).Equals(m_znakPoznamky))
                    {
                        // Moves past the comment line and its CRLF before continuing.
                        index2 = index1 + tmpRetezec.Length;

                        // index2 can exceed the length only when the line just handled ended at
                        // the end of text with no CRLF (index1 = Length, plus 2).
                        if (index2 > obsah.Length)
                            break;

                        continue; // nalezen radek s poznamkou
                    }

                poradiRadku++;
                seznam.Add(vyrez);
                // Next search starts right after the separator.
                index2 = index1 + tmpRetezec.Length;

                if (index2 > obsah.Length)
                    break;
            }

            // Lines after an empty line are never counted, so a blank line placed early can make
            // an otherwise valid text fail here.
            if (poradiRadku <= 2) // v tabulce musi byt alespon dva radky, jeden s popisem promennych
                                    // a jeden s alespon jednim selektorem a jednim radkem dat
                return false;

            //VYPSANI NAZVU PROMENNEJ
            string s1 = (string)seznam[0]; // prvni radka, vypis struktura
            int iDelkaRetezce = s1.Length;
            string znak = "\t";
            int index11 = 0;
            int indexStare = -1;

            // Splits the names line exactly as the file overload does.
            while (true)
            {
                index11 = s1.IndexOf(znak, index11 + 1);

                if (index11 == -1)
                {
                    vyrez = s1.Substring((indexStare + 1), (iDelkaRetezce - indexStare - 1));
                    m_ListPromennych.Add(vyrez);
                    break;
                }

                vyrez = s1.Substring((indexStare + 1), (index11 - indexStare - 1));
                indexStare = index11;
                m_ListPromennych.Add(vyrez);
            }

            //VYPSANI POPISU PROMENNYCH
            s1 = (string)seznam[1]; // druha radka popisu promennych
            iDelkaRetezce = s1.Length;
            index11 = 0;
            indexStare = -1;
            
            // Descriptions are split the same way.
            while (true)
            {
                index11 = s1.IndexOf(znak, index11 + 1);

                if (index11 == -1)
                {
                        vyrez = s1.Substring((indexStare + 1), (iDelkaRetezce - indexStare - 1));
                        m_ListPopisuPromennych.Add(vyrez);
                        break;
                }

                vyrez = s1.Substring((indexStare + 1), (index11 - indexStare - 1));
                indexStare = index11;
                m_ListPopisuPromennych.Add(vyrez);
            }

            //POSOUVANI SE PO DALSICH RADCICH
            // PRIDAVANI SELECTORU A DAT
            int i;
            // Field count each data row must match.
            int pocetHodnotNaZacatku = m_ListPromennych.Count;
            int iPocetTabulatoru;

            for (i = 2; i < seznam.Count; i++)
            {
                s1 = (string)seznam[i];
                // The raw row is kept before validation, so rows before a failing one remain
                // loaded.
                m_ListData.Add(s1);
                iDelkaRetezce = s1.Length;
                index11 = 0;
                iPocetTabulatoru = 0;
                indexStare = -1;

                // Counts fields as tabs plus one.
                do
                {
                    index11 = s1.IndexOf(znak, index11 + 1);
                    iPocetTabulatoru++;
                } while (index11 != -1);

                // One mismatched row fails the whole load, with no exception raised.
                if (iPocetTabulatoru != pocetHodnotNaZacatku) // nesouhlasi pocet tab.-> soubor neodpovida pozadavkum
                {
                    return false;
                }

                //ulozeni hodnot jako String
                index11 = s1.IndexOf(znak, 0);

                // The selector is the first field, or the whole line when there is no tab.
                if (index11 == -1) // v tomto radku je jenom selektor
                {
                    vyrez = s1.Substring(0, iDelkaRetezce);
                    m_ListSelectoru.Add(vyrez);
                }
                else // pokracujeme v hledani dalsich hodnot
                {
                    vyrez = s1.Substring(0, index11);
                    m_ListSelectoru.Add(vyrez);
                }

            }

            // On success the lists hold at least one data row.
            return true;
        }

        #endregion




        // ========================================================================================
        #region Metody rozhrani - Ziskani informaci
        // ========================================================================================

        public long VratID() { return m_ID; } 

        /// <summary>
        /// Returns the internal selector list itself, not a copy. Changes made through the caller's
        /// reference alter the table, and ZavriTabulku empties the caller's list too.
        /// </summary>
        public void VratPoleSelectoru(ref ArrayList pole)
        {
            pole = m_ListSelectoru;
        }
        
        /// <summary>
        /// Number of loaded data rows.
        /// </summary>
        public int PocetRadku { get {
            int i = 0 ;

            if (m_ListSelectoru != null)
	        {i = m_ListSelectoru.Count;}
	
            return i;
        }}
        
        /// <summary>
        /// Number of columns, including the selector column.
        /// </summary>
        public int PocetSloupcu { get {

            int i = 0;

            if (m_ListPromennych != null)
                i = m_ListPromennych.Count;

            return i;
        }}

        /// <summary>
        /// Exact-match lookup. The bool result is discarded, so an unmatched selector yields the
        /// value from the first data row, and an unknown column yields "".
        /// </summary>
        public string VratHodnotuPromenne(string jmenoPromenne, string hodnotaSelectoru)
        {
            string hodnotaPromenne = "";
            VratHodnotuPromenne(jmenoPromenne, hodnotaSelectoru, ref hodnotaPromenne, TypVyberuVtabulce.ePresneRovno);

            return hodnotaPromenne;
        }

        /// <summary>
        /// Finds the column by name, then picks a row with the requested mode. On success it
        /// returns true with that row's cell. When no row matches it returns false but still fills
        /// hodnotaPromenne from row 0.
        /// </summary>
        public bool VratHodnotuPromenne(string jmenoPromenne, string hodnotaSelectoru, ref string hodnotaPromenne, TypVyberuVtabulce typVyberu)
        {
            int indexPromenne = VratIndexPromenne(ref jmenoPromenne);
            if (indexPromenne == -1)
            {
                hodnotaPromenne = "";
                return false;
            }

            // Interpolation works on numeric selectors and does not go through the single-row
            // lookup.
            if (typVyberu == TypVyberuVtabulce.eInter)
                return VratHodnotuPromenneInter(indexPromenne, hodnotaSelectoru, ref hodnotaPromenne);

            // Only the exact and nearest modes can find a row here; the two "all" modes always
            // fall to the row-0 fallback.
            int idxRadku = VratRadekSelectoru(ref hodnotaSelectoru, typVyberu);

            // Row 0 exists after any successful load, so this fallback always has a row to read.
            if (idxRadku == -1) // radek neexistuje
            {
                hodnotaPromenne = VratHodnotuPromennePrimo(indexPromenne, 0);
                return false;
            }

            hodnotaPromenne = VratHodnotuPromennePrimo(indexPromenne, idxRadku);
            return true;
        }

        /// <summary>
        /// Treats a row as a curve: column headers from index 1 on are x positions, and the row's
        /// cells are y values, each interpolated at hodnotaSelectoru. It returns the x at which the
        /// curve first reaches hledanaHodnotaVkopci, both as a double and as text. Failure returns
        /// 0 with an empty string, so the string, not the number, tells failure apart from a real
        /// result of 0.
        /// </summary>
        public double VratHodnotuPromenneKopec(string hodnotaSelectoru, ref string hodnotaPromenne, double hledanaHodnotaVkopci)
        {
            try
            {
                // Needs the selector column plus at least two value columns to have a segment, and
                // two rows so the per-column interpolation can run.
                if (PocetRadku < 2 || PocetSloupcu < 3)
                {
                    hodnotaPromenne = "";
                    return 0;
                }

                string hodnotaAktualni = "";
                bool bVzestup;
                double iAktualniPocatecniHodnota = 0;

                // Column 1's value at the selector sets the starting side of the target.
                if (!VratHodnotuPromenneInter(1, hodnotaSelectoru, ref hodnotaAktualni))
                {
                    hodnotaPromenne = "";
                    return 0;
                }

                iAktualniPocatecniHodnota = Convert.ToDouble(hodnotaAktualni, CultureInfo.InvariantCulture);

                // Starting below the target, the scan looks for the first column at or above it.
                // Starting at or above, it looks for the first column below it.
                if (iAktualniPocatecniHodnota < hledanaHodnotaVkopci) // vzestupny kopec
                    bVzestup = false;
                else                                                // sestupny kopec
                    bVzestup = true;

                int idxRadku = -1;

                int i;
                // Columns are visited in file order, so the first crossing wins even if the curve
                // crosses again later.
                for (i = 2; i < PocetSloupcu; i++)
                {
                    if (!VratHodnotuPromenneInter(i, hodnotaSelectoru, ref hodnotaAktualni))
                    {
                        hodnotaPromenne = "";
                        return 0;
                    }

                    iAktualniPocatecniHodnota = Convert.ToDouble(hodnotaAktualni, CultureInfo.InvariantCulture);

                    // After the loop breaks, iAktualniPocatecniHodnota holds the value at the
                    // crossing column, which is used as y0 below.
                    if (iAktualniPocatecniHodnota < hledanaHodnotaVkopci)
                    {
                        if (bVzestup)
                        {
                            idxRadku = i;
                            break;
                        }
                        else
                            continue;
                    }
                    else
                    {
                        if (!bVzestup)
                        {
                            idxRadku = i;
                            break;
                        }
                        else
                            continue;
                    }  
                }

                // mohl nastat pripad, kdy nebyla nalezena pozadovana hodnota
                if (idxRadku == -1)
                {
                    hodnotaPromenne = "";
                    return 0;
                }

                // mame indexy dvou po sobe jdoucich bodu, ve kterych je interpolovana hodnota
                double y0 = iAktualniPocatecniHodnota;
                string hodnotaY1 = "";
                // The value at the column before the crossing is the other end of the segment.
                VratHodnotuPromenneInter(idxRadku - 1, hodnotaSelectoru, ref hodnotaY1);
                double y1 = Convert.ToDouble(hodnotaY1, CultureInfo.InvariantCulture);

                // Column names here must parse as invariant-culture numbers; a non-numeric header
                // throws and ends in the catch.
                double x0 = Convert.ToDouble((string)m_ListPromennych[idxRadku - 1], CultureInfo.InvariantCulture);
                double x1 = Convert.ToDouble((string)m_ListPromennych[idxRadku], CultureInfo.InvariantCulture);

                // Solves the line through (x0, y1) and (x1, y0) for the target. With headers 10,
                // 20, 30 and values 5, 8, 12, a target of 10 crosses at column 3, giving y1=8,
                // y0=12, x0=20, x1=30, so x = 20 + (10-8)*10/(12-8) = 25.
                double xHodnota = x0 + (hledanaHodnotaVkopci - y1) * (x1 - x0) / (y0 - y1);
                // Formatted with the current culture, while VratHodnotuPromenneInter formats its
                // results with InvariantCulture.
                hodnotaPromenne = xHodnota.ToString();
                return xHodnota;
            }
            catch
            {
                // Any parse or lookup exception ends as 0 with an empty string.
                hodnotaPromenne = "";
                return 0;
            }
        }

        /// <summary>
        /// Returns the value of one column at a numeric selector. An exact row is used directly;
        /// otherwise the value is linearly interpolated between the nearest lower and nearest
        /// higher rows, or extrapolated from two rows when the selector lies outside the table's
        /// range. Extrapolation takes the neighbouring row by position (index plus or minus one),
        /// so it assumes rows are sorted by ascending selector.
        /// </summary>
        private bool VratHodnotuPromenneInter(int indexPromenne, string hodnotaSelectoru, ref string hodnotaPromenne)
        {
            try
            {
                // Two rows are needed so extrapolation always has a second point.
                if (PocetRadku < 2)
                {
                    hodnotaPromenne = "";
                    return false;
                }

                // An exact string or numeric match skips all arithmetic, and the stored text is
                // returned unchanged.
                int idxEqual = VratRadekSelectoru(ref hodnotaSelectoru, TypVyberuVtabulce.ePresneRovno); // pokusit se vyhledat shodu radku
                if (idxEqual != -1)
                {
                    hodnotaPromenne = VratHodnotuPromennePrimo(indexPromenne, idxEqual);
                    return true;
                }

                int idxBlizsiNizsi = VratRadekSelectoru(ref hodnotaSelectoru, TypVyberuVtabulce.eNejblizsiNizsi);
                int idxBlizsiVyssi = VratRadekSelectoru(ref hodnotaSelectoru, TypVyberuVtabulce.eNejblizsiVyssi);
                // Row indexes of the second point used for extrapolation; they are only read in
                // the branch where the matching neighbour is missing.
                int idxBlizsiNizsiPriNevalidnimSelektoru = idxBlizsiNizsi - 1;
                int idxBlizsiVyssiPriNevalidnimSelektoru = idxBlizsiVyssi + 1;

                // A non-numeric selector throws here, and the catch returns false with "".
                double inputArg = Convert.ToDouble(hodnotaSelectoru, CultureInfo.InvariantCulture);

                double y;
                double x1; double x2; double y1; double y2;
                double y1pom; double y2pom;
                double a;

                // nalezeny oba radky
                if (idxBlizsiNizsi != -1 && idxBlizsiVyssi != -1)
                {
                    x1 = Convert.ToDouble(VratHodnotuPromennePrimo(0, idxBlizsiNizsi), CultureInfo.InvariantCulture);
                    x2 = Convert.ToDouble(VratHodnotuPromennePrimo(0, idxBlizsiVyssi), CultureInfo.InvariantCulture);
                    y1 = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, idxBlizsiNizsi), CultureInfo.InvariantCulture);
                    y2 = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, idxBlizsiVyssi), CultureInfo.InvariantCulture);
                    // With selectors 10 and 20 holding 100 and 200, an input of 15 gives a = 0.5
                    // and y = 0.5*(200-100)+100 = 150.
                    a = (inputArg - x1) / (x2 - x1);
                    y = a * (y2 - y1) + y1;
                    hodnotaPromenne = y.ToString(CultureInfo.InvariantCulture);
                    return true;
                }

                // x2 je mensi nez x-ova hodnota ve vstupni tabulce, takze extrapolující vzorec z pkty (x2, y2)
                if (idxBlizsiNizsi == -1)
                {
                    // Below the first selector. The nearest higher row and the row after it form
                    // the line, and y1pom is that second row's selector, not a cell of the column.
                    y1pom = Convert.ToDouble(VratHodnotuPromennePrimo(0, idxBlizsiVyssiPriNevalidnimSelektoru), CultureInfo.InvariantCulture);
                    x2 = Convert.ToDouble(VratHodnotuPromennePrimo(0, idxBlizsiVyssi), CultureInfo.InvariantCulture);
                    y2pom = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, idxBlizsiVyssiPriNevalidnimSelektoru), CultureInfo.InvariantCulture);
                    y2 = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, idxBlizsiVyssi), CultureInfo.InvariantCulture);

                    // With selectors 10 and 20 holding 100 and 200, an input of 5 gives a =
                    // (10-5)/(20-5) = 1/3 and y = (100-200/3)/(2/3) = 50, the straight-line value.
                    a = (x2 - inputArg) / (y1pom - inputArg);
                    y = (y2 - a * y2pom) / (1 - a);

                    hodnotaPromenne = y.ToString(CultureInfo.InvariantCulture);
                    return true;
                }

                // x1 je vetsi nez x-ova hodnota ve vstupni tabulce, takze extrapolujeme vzorec z pkty (x1, y1)
                if (idxBlizsiVyssi == -1)
                {
                    // Above the last selector. The nearest lower row and the row before it form
                    // the line.
                    x1 = Convert.ToDouble(VratHodnotuPromennePrimo(0, idxBlizsiNizsi), CultureInfo.InvariantCulture);
                    x2 = Convert.ToDouble(VratHodnotuPromennePrimo(0, idxBlizsiNizsiPriNevalidnimSelektoru), CultureInfo.InvariantCulture);
                    y1 = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, idxBlizsiNizsi), CultureInfo.InvariantCulture);
                    y2 = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, idxBlizsiNizsiPriNevalidnimSelektoru), CultureInfo.InvariantCulture);
                    // With selectors 10 and 20 holding 100 and 200, an input of 25 gives a =
                    // (20-10)/(25-10) = 2/3 and y = (200-100+200/3)/(2/3) = 250.
                    a = (x1 - x2) / (inputArg - x2);
                    y = (y1 - y2 + a * y2) / a;
                    hodnotaPromenne = y.ToString(CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch
            {
                // Includes a neighbour index that falls outside the rows, and any non-numeric
                // selector or cell met on the way.
                hodnotaPromenne = "";
                return false;
            }

            hodnotaPromenne = "";
            return false;
        }

        /// <summary>
        /// Linear search with exact, case-sensitive string equality. The first column with the name
        /// wins when names repeat, and -1 means not found. The ref argument is never changed.
        /// </summary>
        private int VratIndexPromenne(ref string jmenoPromenne)
        {
            int i;
            int iPocetPromennych = m_ListPromennych.Count;

            for (i = 0; i < iPocetPromennych; i++)
            {
                string jmenoProm = (string)m_ListPromennych[i];
                if (jmenoProm == jmenoPromenne)
                {
                    return i; // nalezena promenna
                }
            }

            return -1; // nenalezena promenna
        }

        /// <summary>
        /// Returns null for an index outside the column range or when no name list exists.
        /// </summary>
        public string VratJmenoPromenne(int idx)
        {
            if (m_ListPromennych == null || idx < 0 || idx >= m_ListPromennych.Count)
                return null;

            return (string)m_ListPromennych[idx];
        }

        /// <summary>
        /// For an unknown name this returns a readable message instead of null, so callers cannot
        /// tell a missing column from a real description except by its text.
        /// </summary>
        public string VratPopisPromenne(string jmenoPromenne)
        {
            string popis = null;

            int index = VratIndexPromenne(ref jmenoPromenne);

            if (index == -1) // promenna neexistuje
            {
                popis = "Proměnná " + jmenoPromenne + " neexistuje.";
                return popis;
            }

            if (m_ListPopisuPromennych != null)
                popis = (string)m_ListPopisuPromennych[index];

            return popis;
        }

        /// <summary>
        /// Invariant-culture parse with NumberStyles.Float: sign, decimal point, exponent and
        /// surrounding white space are accepted, but thousands separators are not.
        /// </summary>
        private bool IsDouble(string hodnota)
        {
            double i = 0;
            return double.TryParse(hodnota, NumberStyles.Float, CultureInfo.InvariantCulture, out i);
        }

        /// <summary>
        /// Returns the index of one data row chosen by the mode, or -1. The "all" modes and eInter
        /// always give -1.
        /// </summary>
        private int VratRadekSelectoru(ref string hodnotaSelectoru, TypVyberuVtabulce typVyberu)
        {
            int i;
            int pocetRadkuTabulky = m_ListSelectoru.Count;
            string hodnotaTmp;

            // Returns the first row matching either by text or by numeric value. For example,
            // "1.0" matches a stored "1" if no earlier row matched.
            if (typVyberu == TypVyberuVtabulce.ePresneRovno)
            {
                double inputArg = 0;
                double tmpArg = 0;

                bool bIsDouble = IsDouble(hodnotaSelectoru);

                for (i = 0; i < pocetRadkuTabulky; i++)
                {
                    hodnotaTmp = (string)m_ListSelectoru[i];

                    // porovnani stringovych reprezentaci
                    if (hodnotaTmp == hodnotaSelectoru)
                    {
                        return i;
                    }

                    // A non-numeric stored selector throws inside the try and is simply skipped.
                    if (bIsDouble)
                    {
                        try
                        {
                            inputArg = Convert.ToDouble(hodnotaSelectoru, CultureInfo.InvariantCulture);
                            tmpArg = Convert.ToDouble(hodnotaTmp, CultureInfo.InvariantCulture);

                            if (tmpArg == inputArg) // ciselna ekvivalence
                            {
                                return i;
                            }
                        }
                        catch
                        {
                            // nedelat nic, pokracuje se dalsim radkem
                        }
                    }
                }

                // Nenalezena zadna shoda
                return -1;
            }

            // Nearest selector that is less than or equal to the input. For selectors 10, 20, 30,
            // an input of 25 gives row 1 (20), and an input of 5 gives -1.
            if (typVyberu == TypVyberuVtabulce.eNejblizsiNizsi)
            {
                double inputArg;
                try
                {
                    inputArg = Convert.ToDouble(hodnotaSelectoru, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return -1;
                }

                // -1 marks "nothing yet"; real distances here are never negative, so it cannot be
                // confused with one.
                double minimalniHodnota = -1; // tady se nalezne aktualni minimum
                int idxMinimum = -1;

                double tmpArg;
                for (i = 0; i < pocetRadkuTabulky; i++)
                {
                    hodnotaTmp = (string)m_ListSelectoru[i];

                    try
                    {
                        tmpArg = Convert.ToDouble(hodnotaTmp, CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        // A single non-numeric selector anywhere in the table makes the whole
                        // nearest lookup fail.
                        return -1;
                    }

                    if (tmpArg <= inputArg)
                    {
                        // The strict comparison keeps the earliest row when several selectors are
                        // equally close.
                        if ((minimalniHodnota == -1) || (minimalniHodnota > (inputArg - tmpArg)))
                        {
                            idxMinimum = i;
                            minimalniHodnota = inputArg - tmpArg;
                        }
                    }
                }

                return idxMinimum;
            }

            // Mirror of the lower search. It takes the nearest selector greater than or equal to
            // the input, so for 10, 20, 30 an input of 25 gives row 2, and an input of 35 gives
            // -1.
            if (typVyberu == TypVyberuVtabulce.eNejblizsiVyssi)
            {
                double inputArg;
                try
                {
                    inputArg = Convert.ToDouble(hodnotaSelectoru, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return -1;
                }

                double minimalniHodnota = -1;
                int idxMinimum = -1;

                double tmpArg;
                for (i = 0; i < pocetRadkuTabulky; i++)
                {
                    hodnotaTmp = (string)m_ListSelectoru[i];

                    try
                    {
                        tmpArg = Convert.ToDouble(hodnotaTmp, CultureInfo.InvariantCulture);
                    }
                    catch
                    {
                        return -1;
                    }

                    // An exact selector counts as both nearest lower and nearest higher.
                    if (tmpArg >= inputArg)
                    {
                        if ((minimalniHodnota == -1) || (minimalniHodnota > (tmpArg - inputArg)))
                        {
                            idxMinimum = i;
                            minimalniHodnota = tmpArg - inputArg;
                        }
                    }
                }

                return idxMinimum;
            }

            // Modes that are not a single-row selection.
            return -1;
        }

        /// <summary>
        /// Walks the tabs of the raw row until the requested field is reached. For "10\t100\t200",
        /// column 2 gives "200". Returns null if the row has fewer fields. The row index must lie
        /// within m_ListData, or the ArrayList indexer throws.
        /// </summary>
        public string VratHodnotuPromennePrimo(int indexPromenne, int indexSelectoru)
        {
            string tmpPromenna;

            string tmpSelector = (string)m_ListData[indexSelectoru];
            int iDelkaRetezce = tmpSelector.Length;
            string znak = "\t";

            int index1 = 0;
            int indexStare = -1;
            int indexTmp = 0;

            while (true)
            {
                index1 = tmpSelector.IndexOf(znak, index1 + 1);

                if (index1 == -1)
                {
                    tmpPromenna = tmpSelector.Substring((indexStare + 1), (iDelkaRetezce - indexStare - 1));
                }
                else
                {
                    tmpPromenna = tmpSelector.Substring((indexStare + 1), (index1 - indexStare - 1));
                    indexStare = index1;
                }

                // The field is checked after being cut, so the last field is returned before the
                // -1 ends the loop.
                if (indexTmp == indexPromenne)
                {
                    return tmpPromenna;
                }

                if (index1 == -1)
                {
                    break;
                }

                indexTmp++;
            } ;

            return null;
        }

        /// <summary>
        /// Adds every column name with its value in the chosen row to the caller's Hashtable. When
        /// no row matches it uses row 0 and returns false. Hashtable.Add throws on a key already
        /// present, so the map must not already hold any column name, and repeated column names
        /// throw.
        /// </summary>
        public bool VratMapuPromennych(ref Hashtable mapaPromennych, ref string hodnotaSelectoru, TypVyberuVtabulce typVyberu)
        {
            int idxRow = VratRadekSelectoru(ref hodnotaSelectoru, typVyberu);

            int idxRowToWorkWith = idxRow;
            if (idxRow == -1)
                idxRowToWorkWith = 0;
            
            string promenna, hodnota;

            for (int i = 0; i < m_ListPromennych.Count; i++)
            {
                promenna = (string)m_ListPromennych[i];
                hodnota = VratHodnotuPromennePrimo(i, idxRowToWorkWith);
                // Values may be null when a row has fewer fields than there are names.
                mapaPromennych.Add(promenna, hodnota);
            }

            if (idxRow == -1)
                return false;

            return true;
        }

        /// <summary>
        /// Empties all four lists, which is required before loading again because both loaders
        /// append. The identifier and path are kept.
        /// </summary>
        public bool ZavriTabulku()
        {
            m_ListData.Clear();
            m_ListPopisuPromennych.Clear();
            m_ListPromennych.Clear();
            m_ListSelectoru.Clear();
            return true;
        }

        /// <summary>
        /// Reads poleVyber as consecutive triples of column name, operator text and value. The
        /// value may be any object and is converted with ToString. An unknown operator returns
        /// false with the lists partly filled. The length must be a multiple of three, because the
        /// value at i+2 is read first and throws for a short final group.
        /// </summary>
        private bool PripravPoleProRestrikciTabulek(Array poleVyber, ref ArrayList seznamPoradi, ref ArrayList listHodnot, ref ArrayList listTypuRestrikci)
        {
            for (int i = 0; i < poleVyber.Length; i += 3)
            {
                string hodnota = poleVyber.GetValue(i + 2).ToString();
                string jmenoPromenne = (string)poleVyber.GetValue(i);
                string typRestrikce = (string)poleVyber.GetValue(i + 1);

                seznamPoradi.Add(jmenoPromenne);
                listHodnot.Add(hodnota);

                // ">>" and "<<" pick the nearest row on one side, "==" is text equality, and ">="
                // and "<=" keep every row past a threshold.
                if (typRestrikce == ">>")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eNejblizsiVyssi);
                }
                else if (typRestrikce == "<<")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eNejblizsiNizsi);
                }
                else if (typRestrikce == "==")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.ePresneRovno);
                }
                else if (typRestrikce == ">=")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eVsechnyVyssiNeboRovno);
                }
                else if (typRestrikce == "<=")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eVsechnyMensiNeboRovno);
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Returns one column's cell for every data row, in row order, with null for rows that are
        /// too short. An unknown name gives false and a null list.
        /// </summary>
        public bool VratHodnotySloupce(string jmenoPromenne, out ArrayList poleHodnot)
        {
            poleHodnot = null;

            int idxPromenne = VratIndexPromenne(ref jmenoPromenne);
            
            if (idxPromenne == -1)
                return false;

            int iPocetRadku = PocetRadku;
            poleHodnot = new ArrayList(iPocetRadku);

            for (int i = 0; i < iPocetRadku; i++)
            {
                poleHodnot.Add(VratHodnotuPromennePrimo(idxPromenne, i));
            }

            return true;
        }

        /// <summary>
        /// Applies restrictions one after another, each narrowing the set of rows left by the
        /// earlier ones, then appends the wanted column's value for every surviving row to
        /// poleHodnot. On success, earlier contents of poleHodnot are kept; on failure it is
        /// cleared. The list passed in must not be null.
        /// </summary>
        public bool VratHodnotuPromenneRestrikce(Array poleVyber, string jmenoPromenne, ref ArrayList poleHodnot)
        {
            ArrayList seznamPromennych = new ArrayList();
            ArrayList listHodnot = new ArrayList();
            ArrayList listTypuRestrikci = new ArrayList();

            if (!PripravPoleProRestrikciTabulek(poleVyber, ref seznamPromennych, ref listHodnot, ref listTypuRestrikci))
                return false; // vstupni data nejsou validni

            int indexZajimavePromenne = VratIndexPromenne(ref jmenoPromenne);
            if (indexZajimavePromenne == -1)
            {
                poleHodnot.Clear();
                return false; // programove chybove stavy
            }

            // The three lists are filled together, so these counts agree after a successful
            // preparation.
            if ((listHodnot.Count != listTypuRestrikci.Count) || (seznamPromennych.Count != listTypuRestrikci.Count))
            {
                poleHodnot.Clear();
                return false; // programove chybove stavy
            }
            
            string jmenoTmpPromenne = "";
            string hodnotaTmpPromenne = "";
            TypVyberuVtabulce typTmpVyberu = TypVyberuVtabulce.ePresneRovno;
            int indexTmpRestrikcePromenne;
            string hodnotaPromenneFinal = "";

            double argumentA = 0;
            double argumentB = 0;

            // nutno pouzit seznam, nebot pole nelze takto kopirovat (ma pevnou velikost atd ...)
            if ((m_ListData == null) || (m_ListData.Count == 0))
            {
                poleHodnot.Clear();
                return false; // programove chybove stavy
            }

            // A shallow copy used only as a mask: a null slot marks a rejected row, and any other
            // value marks a row still in.
            ArrayList seznamBudoucihHodnot = (ArrayList)m_ListData.Clone();

            try
            {
                // Zde je volba "filtrovani" v poli, tj.
                // 1. varianta uloha: pro zvolenou promennou a pro typ restrikce "podle rovnosti"
                // Najde se radek presne dle zadanych vstupu a zobrazi se hodnota v "poleHodnot", coz je zajimava promenna
                // 2. varianta uloha: pro zvolenou promennu a pro typ restrikce "podle minima"
                // Najdou se radky, kde dochazi k nejmensi odchylce od predanych hodnot a zobrazi se "poleHodnot"
                int i;
                for (i = 0; i < seznamPromennych.Count; i ++)
                {
                    jmenoTmpPromenne = (string)seznamPromennych[i];
                    // Restriction values are compared as text for "==" and parsed as numbers for
                    // every other operator.
                    hodnotaTmpPromenne = (string)listHodnot[i]; // tady se jedna V JAZYCE SUBELEMENTU o stringovou reprezentaci hodnoty, vzdy!!
                    typTmpVyberu = (TypVyberuVtabulce)listTypuRestrikci[i];

                    indexTmpRestrikcePromenne = VratIndexPromenne(ref jmenoTmpPromenne);

                    // The threshold is parsed before the column is checked, so a non-numeric value
                    // with a numeric operator fails first.
                    if (typTmpVyberu != TypVyberuVtabulce.ePresneRovno)
                    {
                        try
                        {
                            argumentB = Convert.ToDouble(hodnotaTmpPromenne, CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            poleHodnot.Clear();
                            return false; // pozadavek na minimum pri chybovem stavu / chybejicich datech se nedari vyresit
                        }
                    }

                    if (indexTmpRestrikcePromenne == -1)
                    {
                        poleHodnot.Clear();
                        return false; // programove chybove stavy
                    }
                    
                    // puvodni defaultni hodnota
                    double minimalOdchylka = 99999999.0;

                    // -------------------------------------------------------------------
                    // 1. pruchod - vyber radku, kde je restrikce splnena
                    for (int k = 0; k < m_ListData.Count; k++)
                    {
                        // uz jsou tyto data zamitnute z moznosti se jimi dale zobrazit jako vyhovujici, prejdi dal
                        if (seznamBudoucihHodnot[k] == null)
                            continue;

                        // Only rows still in are read, so non-numeric cells in already rejected
                        // rows do no harm.
                        hodnotaPromenneFinal = VratHodnotuPromennePrimo(indexTmpRestrikcePromenne, k);
                        
                        if (typTmpVyberu != TypVyberuVtabulce.ePresneRovno)
                        {
                            try
                            {
                                argumentA = Convert.ToDouble(hodnotaPromenneFinal, CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                                poleHodnot.Clear();
                                return false; // pozadavek na minimum pri chybovem stavu / chybejicich datech se nedari vyresit
                            }
                        }

                        // The best distance for a nearest restriction starts at 99999999.0, so
                        // rows farther away than that are never kept.
                        switch (typTmpVyberu)
                        {
                            // Text-only equality here, with no numeric equivalence: "1.0" does not
                            // match "1", unlike VratRadekSelectoru.
                            case TypVyberuVtabulce.ePresneRovno:
                                {
                                    if (hodnotaPromenneFinal != hodnotaTmpPromenne)
                                        seznamBudoucihHodnot[k] = null;
                                    break;
                                }

                            case TypVyberuVtabulce.eVsechnyVyssiNeboRovno:
                                {
                                    if (argumentA < argumentB)
                                        seznamBudoucihHodnot[k] = null;
                                    break;
                                }

                            case TypVyberuVtabulce.eVsechnyMensiNeboRovno:
                                {
                                    if (argumentA > argumentB)
                                        seznamBudoucihHodnot[k] = null;
                                    break;
                                }

                            // Drops rows above the value and tracks the smallest gap among those
                            // left. For example, with column values 10, 20, 30 and "<< 25", row 30
                            // is dropped and the smallest gap is 5.
                            case TypVyberuVtabulce.eNejblizsiNizsi:
                                {
                                    if (argumentA > argumentB) // radek se z mnoziny odstrani pokud nesplni restrikci
                                        seznamBudoucihHodnot[k] = null;
                                    else if (minimalOdchylka > (argumentB - argumentA) )
                                        minimalOdchylka = argumentB - argumentA;

                                    break;
                                }

                            // Mirror case: drops rows below the value and tracks the smallest gap
                            // above.
                            case TypVyberuVtabulce.eNejblizsiVyssi:
                                {
                                    if (argumentA < argumentB) // radek se z mnoziny odstrani pokud nesplni restrikci
                                        seznamBudoucihHodnot[k] = null;
                                    else if (minimalOdchylka > (argumentA - argumentB) )
                                        minimalOdchylka = argumentA - argumentB;
                                        
                                    break;
                                }
                        }
                    }

                    // -------------------------------------------------------------------
                    // 2. pruchod - vyber radku, kde je minimalni odchylka (je-li restrikce minimum)
                    if ((typTmpVyberu == TypVyberuVtabulce.eNejblizsiVyssi) || (typTmpVyberu == TypVyberuVtabulce.eNejblizsiNizsi))
                    {
                        // Second pass for nearest restrictions. It keeps every row whose gap
                        // equals the minimum, so ties all survive; in the example, only the row
                        // holding 20 remains.
                        for (int k = 0; k < m_ListData.Count; k++)
                        {
                            if (seznamBudoucihHodnot[k] == null)
                                continue;

                            hodnotaPromenneFinal = VratHodnotuPromennePrimo(indexTmpRestrikcePromenne, k);
                            argumentA = Convert.ToDouble(hodnotaPromenneFinal, CultureInfo.InvariantCulture);

                            double odchylka;
                        
                            switch (typTmpVyberu)
                            {
                                case TypVyberuVtabulce.eNejblizsiVyssi:
                                {
                                    odchylka = (argumentA - argumentB);
                                    break;
                                }

                                case TypVyberuVtabulce.eNejblizsiNizsi:
                                {
                                    odchylka = (argumentB - argumentA);
                                    break;
                                }

                                default: continue;
                            }  

                            // Exact double equality is enough here, since both gaps come from the
                            // same subtraction on the same parsed values.
                            if (minimalOdchylka != odchylka)
                                seznamBudoucihHodnot[k] = null;
                        }
                    }
                }

                // Nasleduje sestaveni pole poleHodnot, ktere predava hodnoty dal
                for (int k = 0; k < m_ListData.Count; k ++)
                {
                    // An empty poleVyber applies no restriction, so the wanted column is returned
                    // for every row.
                    if (seznamBudoucihHodnot[k] != null)
                        poleHodnot.Add(VratHodnotuPromennePrimo(indexZajimavePromenne, k));
                }
            }
            catch
            {
                // Includes parse failures in the second pass and any cast or lookup exception.
                poleHodnot.Clear();
                return false; // programove chybove stavy
            }

            return true;
        }

        /// <summary>
        /// Checks for a selector by exact text only; numerically equal text such as "1.0" against
        /// "1" is not found here.
        /// </summary>
        public bool ObsahujeHodnotuVpoliSelektoru(string hledanaHodnota)
        {
            int i;
            int pocetPrvkuTabulky = m_ListSelectoru.Count;
            string hodnotaTmp;

            for (i = 0; i < pocetPrvkuTabulky; i++)
            {
                hodnotaTmp = (m_ListSelectoru[i]).ToString(); 

                // porovnani stringovych reprezentaci
                if (hodnotaTmp == hledanaHodnota)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}

/*
 * Loads a tab-separated table, from a UTF-16 file or from a string, and answers lookups on it. The
 * first non-comment line gives the column names, the second their descriptions, and each further
 * line is a data row whose first field is that row's selector. Rows are kept as raw strings and
 * split on demand by VratHodnotuPromennePrimo, which the value lookups use. VratRadekSelectoru
 * finds a row by exact, nearest lower or nearest higher selector. Built on it are linear
 * interpolation and extrapolation between rows, an inverse search across the columns of a row, and
 * multi-condition row filtering. One of the OtevriTabulku overloads must fill the lists before any
 * lookup, and ZavriTabulku empties them again.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Globalization;


namespace melnoTix
{
    public class Tabulka
    {
        /// <summary>
        /// Lines starting with this prefix are skipped by both OtevriTabulku overloads; a line
        /// shorter than the prefix is never treated as a comment.
        /// </summary>
        private string m_znakPoznamky;
        private string m_AbsolutniCesta;
        /// <summary>
        /// Identifier given at construction; only VratID reads it.
        /// </summary>
        private Int64 m_ID;
        /// <summary>
        /// vrátí referenci na pole názvů selectorů
        /// </summary>
        public void VratPoleSelectoru(ref ArrayList pole)
        {
            // Hands out the internal list itself, not a copy. The caller therefore sees later
            // changes, including the clearing done by ZavriTabulku, and any change made through it
            // alters the table's selectors.
            pole = m_ListSelectoru;
        }

        /// <summary>
        /// m_ListSelectoru and m_ListData hold one entry per data row at the same index, so a row
        /// index from VratRadekSelectoru is valid for VratHodnotuPromennePrimo. m_ListPromennych
        /// and m_ListPopisuPromennych hold one entry per column.
        /// </summary>
        private ArrayList m_ListPromennych = new ArrayList(1);
        private ArrayList m_ListPopisuPromennych = new ArrayList(1);
        private ArrayList m_ListSelectoru = new ArrayList(1);
        /// <summary>
        /// Each data row is stored as the whole raw tab-separated line, selector field included;
        /// fields are split out only when read.
        /// </summary>
        private ArrayList m_ListData = new ArrayList(1);

        public Tabulka(Int64 ID, string absolutniCesta)
        {
            // The constructor only stores the path; nothing is read until OtevriTabulku is called.
            m_AbsolutniCesta = absolutniCesta;
            m_ID = ID;
            m_znakPoznamky = "**";
        }

        public bool OtevriTabulku()
        {
            // Results are appended to the lists without clearing them first, so ZavriTabulku
            // should be called before reopening. When this returns false partway through, the
            // lists can hold a partial table. Any I/O or parse exception is written to the console
            // and turned into false.
            try
            {
                // Encoding.Unicode is UTF-16 little-endian; StreamReader can still switch encoding
                // if the file starts with a byte order mark.
                Encoding enc = Encoding.Unicode;
                using (StreamReader sr = new StreamReader(m_AbsolutniCesta, enc))
                {
                    string line;
                    int pocetRadku = 0;
                    ArrayList seznamRadku = new ArrayList(1);

                    while ((line = sr.ReadLine()) != null)
                    {
                        // Keeps only non-empty lines that do not start with the comment prefix.
                        // For example, "*" is kept because it is shorter than "**".
                        if (line.Length > 0 && (line.Length < m_znakPoznamky.Length ||
                            line.Substring(0, m_znakPoznamky.Length) != m_znakPoznamky))
                        {
                            pocetRadku++;
                            seznamRadku.Add(line);
                        }
                    }

                    // A table needs the header line, the description line and at least one data
                    // row, so two or fewer kept lines fail.
                    if (pocetRadku <= 2) 
                    {
                        return false;
                    }

                    string radek = (String)(seznamRadku[0]);
                    int len = radek.Length;
                    string oddelovac = "\t";
                    
                    string substring;
                    int index = 0;
                    int indexPred = -1;
                    // Splits the header on tabs. indexPred is the previous tab, starting at -1,
                    // and each field is the text between it and the next tab; the last field runs
                    // to the end of the line. For "x\ty\tz" this adds "x", "y", "z". Each search
                    // starts one past the previous match, so the first one begins at position 1.
                    while(true)
                    {
                        index = radek.IndexOf(oddelovac, index+1);
                        if (index == -1)
                        {
                            substring = radek.Substring(indexPred + 1, len - indexPred-1);
                            m_ListPromennych.Add(substring);
                            break;
                        }
                        substring = radek.Substring(indexPred + 1, index - indexPred-1);
                        indexPred = index;
                        m_ListPromennych.Add(substring);
                    }
                    

                    // The description line is split the same way, and its field count is not
                    // compared with the header's.
                    radek = (String)(seznamRadku[1]);
                    len = radek.Length;
                    index = 0;
                    indexPred = -1;
                    while (true)
                    {
                        index = radek.IndexOf(oddelovac, index+1);
                        if (index == -1)
                        {
                            substring = radek.Substring(indexPred + 1, len - indexPred-1);
                            m_ListPopisuPromennych.Add(substring);
                            break;
                        }
                        substring = radek.Substring(indexPred + 1, index - indexPred-1);
                        indexPred = index;
                        m_ListPopisuPromennych.Add(substring);
                    }



                    // Each data row must have exactly as many fields as the header, counted as
                    // tabs plus one. The first row that differs makes the whole open fail.
                    int pocetPromennych = m_ListPromennych.Count;
                    int i;
                    int pocetNalezu;

                    for (i = 2; i < seznamRadku.Count; i++)
                    {
                        radek = (String)(seznamRadku[i]);
                        // The row is stored before its field count is checked, so a rejected row
                        // is already in m_ListData when false is returned.
                        m_ListData.Add(radek);
                        len = radek.Length;
                        index = 0;
                        pocetNalezu = 0;
                        indexPred = -1;
                        // Counts fields: the loop runs once per tab found plus once for the final
                        // failed search, so two tabs give 3.
                        do
                        {
                            index = radek.IndexOf(oddelovac, index + 1);
                            pocetNalezu++;
                        }
                        while (index != -1);
                        if (pocetNalezu != pocetPromennych)
                        {
                            return false;   // spatny format tabulky
                        }

                        // The selector is the text before the first tab, or the whole row for a
                        // single-column table.
                        index = radek.IndexOf(oddelovac, 0);
                        if (index == -1)
                        {
                            substring = radek.Substring(0, len);
                            m_ListSelectoru.Add(substring);
                        }
                        else
                        {
                            substring = radek.Substring(0, index);
                            m_ListSelectoru.Add(substring);
                        }
                    }//for
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("The file could not be read:");
                Console.WriteLine(e.Message);
                return false;
            }
            return true;
        }

        public bool OtevriTabulku(string obsah)
        {
            // Parses like the file overload, but from a string whose lines are separated by
            // "\r\n"; a lone "\n" does not split lines. Unlike the file overload, the first empty
            // line ends the scan, so rows after a blank line are not read. Exceptions are not
            // caught here.
            string radek;
            int pocetRadku = 0;
            ArrayList seznamRadku = new ArrayList(1);

            string radek_oddelovac = "\r\n";

            int index = 0;
            int indexPred = 0;
            while (true)
            {
                // indexPred is the start of the current line. When no further separator exists,
                // the line runs to the end of the string.
                index = obsah.IndexOf(radek_oddelovac, indexPred);
                if (index == -1)
                {
                    index = obsah.Length;
                }

                if (index > indexPred)
                {
                    radek = obsah.Substring(indexPred, index - indexPred);

                    if (radek.Length >= m_znakPoznamky.Length)
                    {
                        if (radek.Substring(0, m_znakPoznamky.Length) == m_znakPoznamky) // pokud je komentář tak ho v tabulce ignorujeme
                        {
                            // Steps past the comment line's separator. A start beyond the string
                            // means the last line had no separator and has now been handled.
                            indexPred = index + radek_oddelovac.Length;
                            if (indexPred > obsah.Length)
                                break;
                            continue;
                        }
                    }

                    pocetRadku++;
                    seznamRadku.Add(radek);
                    // Moving past a missing separator puts indexPred at Length + 2, which ends the
                    // loop. Text ending in "\r\n" instead stops through the index > indexPred test
                    // on the next pass, since its start then equals Length.
                    indexPred = index + radek_oddelovac.Length;
                    if (indexPred > obsah.Length)
                        break;
                }
                else
                {
                    break;
                }
            }

            if (pocetRadku <= 2)
            {
                return false;
            }

            string sloupec_oddelovac = "\t";

            radek = (String)(seznamRadku[0]);
            int len = radek.Length;
            
            string substring;
            index = 0;
            int indexPred_sloupec = -1;
            while (true)
            {
                index = radek.IndexOf(sloupec_oddelovac, index + 1);
                if (index == -1)
                {
                    substring = radek.Substring(indexPred_sloupec + 1, len - indexPred_sloupec - 1);
                    m_ListPromennych.Add(substring);
                    break;
                }
                substring = radek.Substring(indexPred_sloupec + 1, index - indexPred_sloupec - 1);
                indexPred_sloupec = index;
                m_ListPromennych.Add(substring);
            }


            radek = (String)(seznamRadku[1]);
            len = radek.Length;
            index = 0;
            indexPred_sloupec = -1;
            while (true)
            {
                index = radek.IndexOf(sloupec_oddelovac, index + 1);
                if (index == -1)
                {
                    substring = radek.Substring(indexPred_sloupec + 1, len - indexPred_sloupec - 1);
                    m_ListPopisuPromennych.Add(substring);
                    break;
                }
                substring = radek.Substring(indexPred_sloupec + 1, index - indexPred_sloupec - 1);
                indexPred_sloupec = index;
                m_ListPopisuPromennych.Add(substring);
            }



            int pocetPromennych = m_ListPromennych.Count;
            int i;
            int pocetNalezu;

            for (i = 2; i < seznamRadku.Count; i++)
            {
                radek = (String)(seznamRadku[i]);
                m_ListData.Add(radek);
                len = radek.Length;
                index = 0;
                pocetNalezu = 0;
                indexPred_sloupec = -1;
                do
                {
                    index = radek.IndexOf(sloupec_oddelovac, index + 1);
                    pocetNalezu++;
                }
                while (index != -1);
                if (pocetNalezu != pocetPromennych)
                {
                    // spatny format tabulky
                    return false;   
                }

                index = radek.IndexOf(sloupec_oddelovac, 0);
                if (index == -1)
                {
                    substring = radek.Substring(0, len);
                    m_ListSelectoru.Add(substring);
                }
                else
                {
                    substring = radek.Substring(0, index);
                    m_ListSelectoru.Add(substring);
                }
            }//for

            return true;
        }

        public Int64 VratID()
        {
            return m_ID;
        }

        /// <summary>
        /// Number of data rows, that is, selectors loaded; 0 before a table is opened or after
        /// ZavriTabulku.
        /// </summary>
        public int PocetRadku
        {
            get
            {
                int radky = 0;
                if (m_ListSelectoru != null)
                {
                    radky = m_ListSelectoru.Count;
                }
                return radky;
            }
        }

        /// <summary>
        /// Number of column names in the header, the selector column included.
        /// </summary>
        public int PocetSloupcu
        {
            get
            {
                int sloupce = 0;
                if (m_ListPromennych != null)
                {
                    sloupce = m_ListPromennych.Count;
                }
                return sloupce;
            }
        }

        public string VratHodnotuPromenne(string jmenoPromenne, string hodnotaSelectoru)
        {
            // Exact-selector lookup. It returns the row-0 value when the selector is missing and
            // "" when the variable name is unknown, without telling the caller which happened.
            string hodnotaPromenne = "";
            VratHodnotuPromenne(jmenoPromenne, hodnotaSelectoru, ref hodnotaPromenne, TypVyberuVtabulce.ePresneRovno);
            return hodnotaPromenne;
        }


        /// <summary>
        /// vrátí true pokud se nalezl požadovaný selektor
        /// </summary>
        public bool VratHodnotuPromenne(string jmenoPromenne, string hodnotaSelectoru, ref string hodnotaPromenne, 
                                        TypVyberuVtabulce typVyberu)
        {
            // Column names are matched exactly as strings. An unknown name gives "" and false
            // before any row is looked at.
            int indexPromenne = VratIndexPromenne(ref jmenoPromenne);
            if (indexPromenne == -1)
            {
                hodnotaPromenne = "";
                return false;
            }

            // eInter interpolates between rows in VratHodnotuPromenneInter instead of picking one
            // stored row.
            if(typVyberu == TypVyberuVtabulce.eInter)
            {
                return VratHodnotuPromenneInter(indexPromenne, hodnotaSelectoru, ref hodnotaPromenne);
            }
            else
            {
                // Selection types that VratRadekSelectoru does not handle yield -1 here and so
                // take the fallback below.
                int indexSelectoru = VratRadekSelectoru(ref hodnotaSelectoru, typVyberu);
                if (indexSelectoru == -1)
                {
                    // With no matching row, the value from the first data row is still returned,
                    // together with false; with no data rows at all the ArrayList indexer throws.
                    hodnotaPromenne = VratHodnotuPromennePrimo(indexPromenne, 0);
                    return false;
                }
                else
                {
                    hodnotaPromenne = VratHodnotuPromennePrimo(indexPromenne, indexSelectoru);
                    return true;
                }
            }
        }


        /// <summary>
        /// Hledaná hodnota je hodnota nějaké z nějaké proměnné v tabulce.
        /// Tato funkce vrátí v proměnné "hodnotaPromenne" příslušnou hodnotu z poslední proměnné
        /// v tabulce. Hledaná hodnota je zvolena tak aby v tabulce zrovna odpovídala jedna celá hodnota
        /// proměnné zbylým proměnným v tabulce podle "hodnotaSelectoru". Pokud takováto hodnota
        /// neexistuje tak je vrácena interpolovaná celá hodnota.
        /// Hodnota vrácená ve výstupu funkce je taktéž interpolovaná, pokud nemá tabulka odpovídající
        /// hodnotu.
        /// Skutečná hladání plné hodnoty je primárně hledaní korespondující hodnotě v posledním sloupci,
        /// po hodnocení ostatních sloupců a tím snížení intervalu, ve kterém je hodnota hledána, ze všech
        /// až nakonec na hodnotu v posledním sloupci. 
        /// </summary>
        public double VratHodnotuPromenneKopec(string hodnotaSelectoru, ref string hodnotaPromenne, double hledanaHodnotaVkopci)
        {
            // Works across one row instead of down a column. The header names from column 1 onward
            // must parse as numbers, and the row is the one for hodnotaSelectoru, interpolated
            // between rows if needed. It finds the neighbouring columns whose values bracket
            // hledanaHodnotaVkopci and interpolates linearly between their header numbers. It
            // needs two data rows and three columns; every failure gives "" and 0.0.
            if (PocetRadku < 2 || PocetSloupcu < 3)
            {
                hodnotaPromenne = "";
                return 0.0;
            }

            string hodnotaPrvku = "";
            bool jeVekPoslednimRadku = false;             // určuje zda se hodnota spočítává na uzlu vyšetším nebo nižším
            //try catch pro testového ducha, aby testovaný prvek vracel podle dokumentace	
            try
            {
                double hd = 0.0;

                // Column 1 sets the search direction. If its value is below the target, the scan
                // looks for the first column reaching it; otherwise it looks for the first column
                // dropping below it.
                if (false == VratHodnotuPromenneInter(1, hodnotaSelectoru, ref hodnotaPrvku))
                {
                    hodnotaPromenne = "";
                    return 0.0;
                }
                // Values and header numbers are parsed with the invariant culture, so a decimal
                // point is expected.
                hd = Convert.ToDouble(hodnotaPrvku, CultureInfo.InvariantCulture);
                if (hd < hledanaHodnotaVkopci)
                {
                    jeVekPoslednimRadku = false;
                }
                else
                {
                    jeVekPoslednimRadku = true;
                }

                // indexRadku holds a column index: the first column from 2 on that crosses the
                // target. If no column crosses, the lookup fails.
                int indexRadku = -1;
                for (int i = 2; i < PocetSloupcu; i++)
                {

                    if (false == VratHodnotuPromenneInter(i, hodnotaSelectoru, ref hodnotaPrvku))
                    {
                        hodnotaPromenne = "";
                        return 0.0;
                    }

                    hd = Convert.ToDouble(hodnotaPrvku, CultureInfo.InvariantCulture);

                    if (hd < hledanaHodnotaVkopci)
                    {
                        if (jeVekPoslednimRadku)
                        {
                            indexRadku = i;
                            break;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (jeVekPoslednimRadku)
                        {
                            continue;
                        }
                        indexRadku = i;
                        break;
                    }
                }

                if (indexRadku == -1)
                {
                    hodnotaPromenne = "";
                    return 0.0;
                }

                // hd still holds the crossing column's value, and the column before it is read
                // again for the other end of the bracket. One value is below the target and the
                // other is not, so they differ and the division below cannot be by zero.
                double hodnotaVitecna = hd, hodnotaMene;
                string hodnotaUvnitrMene_s = "";
                VratHodnotuPromenneInter(indexRadku - 1, hodnotaSelectoru, ref hodnotaUvnitrMene_s);
                hodnotaMene = Convert.ToDouble(hodnotaUvnitrMene_s, CultureInfo.InvariantCulture);

                double hodnotaUvnitrMene, hodnotaUvnitrVitecna;
                double hodnotaVkopciMene, hodnotaVkopciVitecna;
                // The header names of the two bracketing columns supply the x values of the
                // result.
                hodnotaUvnitrMene = Convert.ToDouble((string)(m_ListPromennych[indexRadku - 1]),
                                                        CultureInfo.InvariantCulture);
                hodnotaUvnitrVitecna = Convert.ToDouble((string)(m_ListPromennych[indexRadku]),
                                                        CultureInfo.InvariantCulture);
                hodnotaVkopciMene = hodnotaMene;
                hodnotaVkopciVitecna = hodnotaVitecna;

                // Worked example: headers "s","10","20","30", row values 5, 15, 25 and target 18.
                // Column 1 (5) is below, column 2 (15) still below, and column 3 (25) crosses. The
                // result is 20 + (18-15)*(30-20)/(25-15) = 23.
                double hodnota = hodnotaUvnitrMene + ((hledanaHodnotaVkopci - hodnotaMene) * (hodnotaUvnitrVitecna - hodnotaUvnitrMene) / (hodnotaVkopciVitecna - hodnotaVkopciMene));

                // Formatted with the current culture, unlike the invariant-culture strings the
                // other lookups return, so the decimal separator can differ.
                hodnotaPromenne = hodnota.ToString();
                return hodnota;
            }
            catch
            {
                hodnotaPromenne = "";
                return 0.0;
            }
        }

        /// <summary>
        /// Pokud je požadován prvek, který neodpovýdá hodnotě ani nejbližším, pak tato funkce interpoluje
        /// novou celou požadovanou hodnotu.
        /// O správnosti indexPromenne je třeba se postarat předtím.
        /// </summary>
        bool VratHodnotuPromenneInter(int indexPromenne, string hodnotaSelectoru, ref string hodnotaPromenne)
        {
            //try catch pro testového ducha, aby testovaný prvek vracel podle dokumentace	
            try
            {


                // Requires at least two data rows and a numeric selector column. The requested
                // selector must be numeric unless it matches a row exactly. Any parse or index
                // failure is caught and reported as "" with false.
                if (PocetRadku < 2)
                {
                    hodnotaPromenne = "";
                    return false;
                }

                //hledaný vrátí přesnou hodnotu
                int indexRadku = VratRadekSelectoru(ref hodnotaSelectoru, TypVyberuVtabulce.ePresneRovno);
                // An exact selector match, textual or numeric, returns the stored text unchanged.
                if (indexRadku != -1)
                {
                    hodnotaPromenne = VratHodnotuPromennePrimo(indexPromenne, indexRadku);
                    return true;
                }


                int indexRadek_pod = VratRadekSelectoru(ref hodnotaSelectoru, TypVyberuVtabulce.eNejblizsiNizsi);
                int indexRadek_nad = VratRadekSelectoru(ref hodnotaSelectoru, TypVyberuVtabulce.eNejblizsiVyssi);
                // The rows beyond the nearest ones are taken by row position, so extrapolation
                // assumes rows sorted by ascending selector.
                int indexRadek_pod_pod = indexRadek_pod - 1;
                int indexRadek_nad_nad = indexRadek_nad + 1;

                // A non-numeric selector that matched no row throws here, which ends as "" with
                // false.
                double hledanaSelektorHodnota = Convert.ToDouble(hodnotaSelectoru,
                                                                CultureInfo.InvariantCulture);

                double hodnota;

                // interpolace normálně
                if (indexRadek_nad != -1 && indexRadek_pod != -1)
                {
                    double Xnad, Xpod, xnad, xpod;
                    Xpod = Convert.ToDouble(VratHodnotuPromennePrimo(0, indexRadek_pod), CultureInfo.InvariantCulture);
                    Xnad = Convert.ToDouble(VratHodnotuPromennePrimo(0, indexRadek_nad), CultureInfo.InvariantCulture);
                    xpod = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, indexRadek_pod), CultureInfo.InvariantCulture);
                    xnad = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, indexRadek_nad), CultureInfo.InvariantCulture);

                    double pomer = (hledanaSelektorHodnota - Xpod) / (Xnad - Xpod);


                    hodnota = pomer * (xnad - xpod) + xpod;
                    hodnotaPromenne = hodnota.ToString(CultureInfo.InvariantCulture);
                    return true;
                }


                // interpolace vně pod
                if (indexRadek_pod == -1)
                {
                    double X1, Xnad;
                    double x1, xnad;

                    Xnad = Convert.ToDouble(VratHodnotuPromennePrimo(0, indexRadek_nad_nad), CultureInfo.InvariantCulture);
                    X1 = Convert.ToDouble(VratHodnotuPromennePrimo(0, indexRadek_nad), CultureInfo.InvariantCulture);
                    xnad = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, indexRadek_nad_nad), CultureInfo.InvariantCulture);
                    x1 = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, indexRadek_nad), CultureInfo.InvariantCulture);

                    double pomer = (X1 - hledanaSelektorHodnota) / (Xnad - hledanaSelektorHodnota);


                    hodnota = (x1 - (pomer * xnad)) / (1 - pomer);
                    hodnotaPromenne = hodnota.ToString(CultureInfo.InvariantCulture);
                    return true;
                }


                // interpolace vně nad
                if (indexRadek_nad == -1)
                {
                    double X0, Xpod;
                    double x0, xpod;

                    X0 = Convert.ToDouble(VratHodnotuPromennePrimo(0, indexRadek_pod), CultureInfo.InvariantCulture);
                    Xpod = Convert.ToDouble(VratHodnotuPromennePrimo(0, indexRadek_pod_pod), CultureInfo.InvariantCulture);
                    x0 = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, indexRadek_pod), CultureInfo.InvariantCulture);
                    xpod = Convert.ToDouble(VratHodnotuPromennePrimo(indexPromenne, indexRadek_pod_pod), CultureInfo.InvariantCulture);

                    double pomer = (X0 - Xpod) / (hledanaSelektorHodnota - Xpod);


                    hodnota = (x0 - xpod + pomer * xpod) / pomer;
                    hodnotaPromenne = hodnota.ToString(CultureInfo.InvariantCulture);
                    return true;
                }

            }
            catch
            {
                hodnotaPromenne = "";
                return false;
            }

            hodnotaPromenne = "";
            return false;
        }

        int VratIndexPromenne(ref string jmenoPromenne)
        {
            // Linear search that returns the first column with exactly this name, or -1. With
            // duplicate names, later columns cannot be reached by name. The ref parameter is only
            // read.
            int pocetPromennych = m_ListPromennych.Count;
            for (int i = 0; i < pocetPromennych; i++)
            {
                string jmeno = (string)(m_ListPromennych[i]);
                if (jmeno == jmenoPromenne)
                {
                    return i;
                }
            }

            return -1;
        }

        public string VratJmenoPromenne(Int32 idx)
        {
            // Returns null rather than throwing for an index outside the header.
            if (m_ListPromennych == null || idx < 0 || idx >= m_ListPromennych.Count)
            {
                return null;
            }
            return (string)(m_ListPromennych[idx]);
        }

        public string VratPopisPromenne(string jmenoPromenne)
        {
            string popis = null;
            // A missing variable yields a message string instead of null. The description is taken
            // at the variable's column position, so the description line needs at least as many
            // fields as the header, or the ArrayList indexer throws.
            int indexPromenne = VratIndexPromenne(ref jmenoPromenne);
            if (indexPromenne == -1)
            {
                popis = "Proměnná " + jmenoPromenne + " neexistuje.";
                return popis;
            }

            if (m_ListPopisuPromennych != null)
            {
                popis = (string)(m_ListPopisuPromennych[indexPromenne]);
            }
            return popis;
        }

        bool IsDouble(string hodnota)
        {
            Double result = 0;
            // Accepts a decimal point, a sign and exponent forms such as "1.0E-10", but no
            // thousands separators, regardless of the current culture.
            return Double.TryParse(hodnota, NumberStyles.Float, CultureInfo.InvariantCulture, out result);
        }


        int VratRadekSelectoru(ref string hodnotaSelectoru, TypVyberuVtabulce typVyberu)
        {
            // Returns a data-row index for the selector, or -1. Exact mode compares text first and
            // then, if both parse, numerically. The nearest modes need every selector to be
            // numeric, and a single non-numeric selector makes them return -1. Other selection
            // types return -1.
            int indexSelectoru;
            int pocetSelectoru = m_ListSelectoru.Count;
            string hodnotaToRow;
            double hledanaSelektorHodnota = 0;

            if (typVyberu == TypVyberuVtabulce.ePresneRovno)
            {
                bool bIsParsovatelne = IsDouble(hodnotaSelectoru);
                for (indexSelectoru = 0; indexSelectoru < pocetSelectoru; indexSelectoru++)
                {
                    hodnotaToRow = (string)(m_ListSelectoru[indexSelectoru]);

                    if (hodnotaToRow == hodnotaSelectoru)
                    {
                        return indexSelectoru;
                    }

                    // hodnoty ve tvaru 1.0E-10 nejsou brány jako string, v tabulce je forma 0.0000000
                    if (bIsParsovatelne)
                    {
                        // A row selector that does not parse simply fails to match, and the search
                        // continues with the next row.
                        try
                        {
                            hledanaSelektorHodnota = Convert.ToDouble(hodnotaSelectoru, CultureInfo.InvariantCulture);

                            if (Convert.ToDouble(hodnotaToRow, CultureInfo.InvariantCulture) == hledanaSelektorHodnota)
                            {
                                return indexSelectoru;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                return -1;
            }

            if (typVyberu == TypVyberuVtabulce.eNejblizsiNizsi)
            {
                try
                {
                    hledanaSelektorHodnota = Convert.ToDouble(hodnotaSelectoru, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return -1;
                }

                // -1 marks that nothing has been found yet; real differences are never negative
                // because only rows at or below the target count. Ties keep the first row, since
                // only a strictly smaller difference replaces it. Example: selectors 1, 3, 5 and
                // target 4 give row index 1 (selector 3).
                double nejmensiRozdil = -1.0;
                int index = -1;
                for (indexSelectoru = 0; indexSelectoru < pocetSelectoru; indexSelectoru++)
                {
                    hodnotaToRow = (string)(m_ListSelectoru[indexSelectoru]);
                    double hodnotaToRow_d;
                    try
                    {
                        hodnotaToRow_d = Convert.ToDouble(hodnotaToRow, CultureInfo.InvariantCulture);
                    }
                    catch 
                    {
                        return -1; 
                    }
                    if (hodnotaToRow_d <= hledanaSelektorHodnota)
                    {
                        if (nejmensiRozdil == -1.0 || nejmensiRozdil > hledanaSelektorHodnota - hodnotaToRow_d)
                        {
                            index = indexSelectoru;
                            nejmensiRozdil = hledanaSelektorHodnota - hodnotaToRow_d;
                        }
                    }
                }
                return index;
            }


            if (typVyberu == TypVyberuVtabulce.eNejblizsiVyssi)
            {
                try
                {
                    hledanaSelektorHodnota = Convert.ToDouble(hodnotaSelectoru, CultureInfo.InvariantCulture);
                }
                catch
                {
                    return -1;
                }
                // Mirror of the lower search: rows at or above the target, smallest difference,
                // first row wins ties. Selectors 1, 3, 5 and target 4 give row index 2.
                double nejmensiRozdil = -1.0;
                int index = -1;
                for (indexSelectoru = 0; indexSelectoru < pocetSelectoru; indexSelectoru++)
                {
                    hodnotaToRow = (string)(m_ListSelectoru[indexSelectoru]);
                    double hodnotaToRow_d;
                    try
                    {
                        hodnotaToRow_d = Convert.ToDouble(hodnotaToRow, CultureInfo.InvariantCulture);
                    }
                    catch 
                    {
                        return -1; 
                    }
                    if (hodnotaToRow_d >= hledanaSelektorHodnota)
                    {
                        if (nejmensiRozdil == -1.0 || nejmensiRozdil > hodnotaToRow_d - hledanaSelektorHodnota)
                        {
                            index = indexSelectoru;
                            nejmensiRozdil = hodnotaToRow_d - hledanaSelektorHodnota;
                        }
                    }
                }
                return index;
            }

            return -1;
        }

        public string VratHodnotuPromennePrimo(int indexPromenne, int indexSelectoru)
        {
            // Splits the stored row on tabs and returns field indexPromenne, where 0 is the
            // selector, or null when the row has fewer fields. indexSelectoru must be a valid row
            // index, or the ArrayList indexer throws. Example: "a\tb\tc" with index 1 gives "b".
            string radekDat = (String)(m_ListData[indexSelectoru]);
            int len = radekDat.Length;
            string oddelovac = "\t";

            string substring;
            int index = 0;
            int indexPred = -1;
            int indexSloupce = 0;
            while (true)
            {
                index = radekDat.IndexOf(oddelovac, index + 1);
                if (index == -1)
                {
                    substring = radekDat.Substring(indexPred + 1, len - indexPred - 1);
                }
                else
                {
                    substring = radekDat.Substring(indexPred + 1, index - indexPred - 1);
                    indexPred = index;
                }

                if (indexSloupce == indexPromenne)
                {
                    return substring;
                }

                if (index == -1)
                {
                    break;
                }

                indexSloupce++;
            }

            return null;
        }


        /// <summary>
        /// mapaPromennych je prázdná Hashtable, na konci je vyplněna promennými s hodnotami.
        /// hodnotaSelectoru: určuje řádek v propojovací tabulce. Pokud není možné tuto tabulku
        ///                   najít, tak je mapaPromennych vyplněna hodnotami z prvního řádku tabulky
        ///typVyberu: specifikuje nalezení vhodného řádku, pokud neexistuje předepsaný hashCode.
        ///           pokud je předepsán řádek, pak je tento parametr ignorován.
        /// </summary>
        public bool VratMapuPromennych(ref Hashtable mapaPromennych, ref string hodnotaSelectoru, TypVyberuVtabulce typVyberu)
        {
            // A missing row is replaced by row 0, so the map is filled whenever a data row exists,
            // and only the return value reports whether the selector was found. Hashtable.Add
            // throws on a key already present, so the map must not already hold a column name, and
            // column names must be distinct.
            int indexSelectoru = VratRadekSelectoru(ref hodnotaSelectoru, typVyberu);
            int indexSelectoru_predano = indexSelectoru;

            if (indexSelectoru == -1)
            {
                indexSelectoru = 0;
            }

            string jmeno, hodnota;
            int pocetPromennych = m_ListPromennych.Count;
            for (int i = 0; i < pocetPromennych; i++)
            {
                jmeno = (string)(m_ListPromennych[i]);
                hodnota = VratHodnotuPromennePrimo(i, indexSelectoru);
                mapaPromennych.Add(jmeno, hodnota);
            }

            if (indexSelectoru_predano == -1)
            {
                return false;
            }

            return true;
        }

        public bool ZavriTabulku()
        {
            // Empties all four lists in place. The list handed out by VratPoleSelectoru is the
            // same object and is emptied too. Always returns true.
            m_ListData.Clear();
            m_ListPopisuPromennych.Clear();
            m_ListPromennych.Clear();
            m_ListSelectoru.Clear();
            return true;
        }

        private bool PripravPoleProRestrikciTabulek(Array poleVyber, ref ArrayList seznamPoradi, ref ArrayList listHodnot, ref ArrayList listTypuRestrikci)
        {
            string nazev;
            string typ;
            string hodnota;

            // poleVyber is read as consecutive triples of name, operator text and value; the value
            // may be any object and is turned into text with ToString. Its length must be a
            // multiple of three, or GetValue throws. An unknown operator returns false with the
            // earlier triples already added to the output lists.
            for (int i = 0; i < poleVyber.Length; i += 3)
            {
                hodnota = poleVyber.GetValue(i + 2).ToString();
                nazev = (string)poleVyber.GetValue(i);
                typ = (string)poleVyber.GetValue(i + 1);
                seznamPoradi.Add(nazev);
                listHodnot.Add(hodnota);
                if (typ == ">>")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eNejblizsiVyssi);
                }
                else if (typ == "<<")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eNejblizsiNizsi);
                }
                else if (typ == "==")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.ePresneRovno);
                }
                else if (typ == ">=")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eVsechnyVyssiNeboRovno);
                }
                else if (typ == "<=")
                {
                    listTypuRestrikci.Add(TypVyberuVtabulce.eVsechnyMensiNeboRovno);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        public bool VratHodnotySloupce(string jmenoPromenne, out ArrayList poleHodnot)
        {
            // Returns every value of the named column in row order, with null where a row has too
            // few fields. poleHodnot stays null when the name is unknown.
            poleHodnot = null;
            int indexPromenne = VratIndexPromenne(ref jmenoPromenne);
            if (indexPromenne == -1)
            {
                return false;
            }

            int pocet = PocetRadku;
            poleHodnot = new ArrayList(pocet);

            for (int i = 0; i < pocet; i++)
            {
                poleHodnot.Add(VratHodnotuPromennePrimo(indexPromenne, i));
            }

            return true;
        }
        /// <summary>
        /// budou vráceny vyfiltrované hodnoty promenné podle podmínek.
        /// </summary>
        public bool VratHodnotuPromenneRestrikce(Array poleVyber, string jmenoPromenne, ref ArrayList poleHodnot)
        {
            // Keeps the rows that satisfy every condition in turn and appends the named column's
            // values from those rows, in row order, to poleHodnot. poleHodnot must be non-null and
            // is not cleared first on success. Each condition narrows the survivors of the
            // previous ones, so a nearest condition picks among rows left by earlier conditions,
            // and condition order can change the result.
            ArrayList seznamPoradi = new ArrayList();
            ArrayList listHodnot = new ArrayList();
            ArrayList listTypuRestrikci = new ArrayList();
            // On an unknown operator false is returned before poleHodnot is cleared.
            if (false == PripravPoleProRestrikciTabulek(poleVyber, ref seznamPoradi, ref listHodnot, ref listTypuRestrikci))
            {
                return false;
            }

            int indexPromenneProVraceni = VratIndexPromenne(ref jmenoPromenne);
            if (indexPromenneProVraceni == -1)
            {
                poleHodnot.Clear();
                return false;
            }

            if (listHodnot.Count != listTypuRestrikci.Count ||
               seznamPoradi.Count != listTypuRestrikci.Count)
            {
                poleHodnot.Clear();
                return false;
            }

            string jmeno;
            string hodnotaToCompare;
            TypVyberuVtabulce typ = TypVyberuVtabulce.ePresneRovno;
            int indexPromenne;
            string hodnotaToRow = "";
            double hodnotaToRow_d = 0.0;
            double hodnotaToCompare_d = 0.0;


            if (m_ListData == null || m_ListData.Count == 0)
            {
                poleHodnot.Clear();
                return false;
            }

            // The clone serves only as a mask: a row is dropped by setting its entry to null,
            // while values are still read from m_ListData.
            ArrayList copy_listData = (ArrayList)(m_ListData.Clone());

            try
            {
                for (int i = 0; i < seznamPoradi.Count; i++)
                {
                    jmeno = (string)(seznamPoradi[i]);
                    hodnotaToCompare = (string)(listHodnot[i]);
                    typ = (TypVyberuVtabulce)(listTypuRestrikci[i]);
                    indexPromenne = VratIndexPromenne(ref jmeno);

                    // Ordering conditions need a numeric comparison value. "==" compares raw text,
                    // so "1.0" does not match a stored "1".
                    if (typ != TypVyberuVtabulce.ePresneRovno)
                    {
                        try
                        {
                            hodnotaToCompare_d = Convert.ToDouble(hodnotaToCompare, CultureInfo.InvariantCulture);
                        }
                        catch
                        {
                            poleHodnot.Clear();
                            return false;
                        }

                    }
                    if (indexPromenne == -1)
                    {
                        poleHodnot.Clear();
                        return false;
                    }

                    // Running smallest distance for the nearest conditions, filled during the
                    // first pass.
                    double hodnota = 99999999.0;

                    for (int j = 0; j < m_ListData.Count; j++)
                    {
                        if (copy_listData[j] != null)
                        {
                            hodnotaToRow = VratHodnotuPromennePrimo(indexPromenne, j);

                            // For an ordering condition, any still-present row whose value does
                            // not parse fails the whole call.
                            if (typ != TypVyberuVtabulce.ePresneRovno)
                            {
                                try
                                {
                                    hodnotaToRow_d = Convert.ToDouble(hodnotaToRow, CultureInfo.InvariantCulture);
                                }
                                catch
                                {
                                    poleHodnot.Clear();
                                    return false;
                                }
                            }//if typ

                            switch (typ)
                            {
                                case TypVyberuVtabulce.ePresneRovno:
                                    {
                                        if (hodnotaToRow != hodnotaToCompare)
                                        {
                                            copy_listData[j] = null;
                                        }
                                        break;
                                    }

                                case TypVyberuVtabulce.eVsechnyVyssiNeboRovno:
                                    {
                                        if (hodnotaToRow_d < hodnotaToCompare_d)
                                        {
                                            copy_listData[j] = null;
                                        }
                                        break;
                                    }

                                case TypVyberuVtabulce.eVsechnyMensiNeboRovno:
                                    {
                                        if (hodnotaToRow_d > hodnotaToCompare_d)
                                        {
                                            copy_listData[j] = null;
                                        }
                                        break;
                                    }

                                // First pass of a nearest condition: drops rows on the wrong side
                                // and tracks the smallest distance among the rest.
                                case TypVyberuVtabulce.eNejblizsiNizsi:
                                    {
                                        if (hodnotaToRow_d > hodnotaToCompare_d)
                                        {
                                            copy_listData[j] = null;
                                        }
                                        else
                                        {
                                            if (hodnota > hodnotaToCompare_d - hodnotaToRow_d)
                                            {
                                                hodnota = hodnotaToCompare_d - hodnotaToRow_d;
                                            }
                                        }
                                        break;
                                    }
                                case TypVyberuVtabulce.eNejblizsiVyssi:
                                    {
                                        if (hodnotaToRow_d < hodnotaToCompare_d)
                                        {
                                            copy_listData[j] = null;
                                        }
                                        else
                                        {
                                            if (hodnota > hodnotaToRow_d - hodnotaToCompare_d)
                                            {
                                                hodnota = hodnotaToRow_d - hodnotaToCompare_d;
                                            }
                                        }
                                        break;
                                    }

                            }//switch
                        }//if is empty
                    }//for


                    // druhý průchod, pokud se jedná o jiný než rovno selektor
                    if (typ == TypVyberuVtabulce.eNejblizsiVyssi || typ == TypVyberuVtabulce.eNejblizsiNizsi)
                    {
                        // Second pass keeps only rows exactly at the smallest distance; several
                        // rows sharing that value all stay. Example: values 1, 3, 3, 5 with "<<"
                        // and 4 keep both rows holding 3.
                        for (int j = 0; j < m_ListData.Count; j++)
                        {
                            if (copy_listData[j] != null)
                            {
                                hodnotaToRow = VratHodnotuPromennePrimo(indexPromenne, j);
                                hodnotaToRow_d = Convert.ToDouble(hodnotaToRow, CultureInfo.InvariantCulture);

                                double hodnota_rozdil;
                                if (typ == TypVyberuVtabulce.eNejblizsiVyssi)
                                    hodnota_rozdil = hodnotaToRow_d - hodnotaToCompare_d;
                                else
                                    hodnota_rozdil = hodnotaToCompare_d - hodnotaToRow_d;

                                if (hodnota != hodnota_rozdil)
                                {
                                    copy_listData[j] = null;
                                }

                            }//if
                        }
                    }


                }

                //kopírování do výstupního pole
                for (int j = 0; j < m_ListData.Count; j++)
                {
                    if (copy_listData[j] != null)
                    {
                        poleHodnot.Add(VratHodnotuPromennePrimo(indexPromenneProVraceni, j));
                    }
                }
            }
            catch
            {
                poleHodnot.Clear();
                return false;
            }

            return true;
        }


        //vrátí true pokud je hledaná hodnota v poli selektorů
        public bool ObsahujeHodnotuVpoliSelektoru(string hledanaHodnota)
        {
            // Compares the selector text exactly, without the numeric fallback of
            // VratRadekSelectoru, so "1.0" does not find a row "1".
            for (int i = 0; i < m_ListSelectoru.Count; i++)
            {
                if (m_ListSelectoru[i].ToString() == hledanaHodnota)
                {
                    return true;
                }
            }
            return false;
        }



    }//class Tabulka
}

using System;
using System.Collections;

namespace melnoTix
{
    /// Obsahuje popis fyzikální jednotky, ve které je vyjádřena příslušná veličina.
    /// Veličina může být popsána jako součin, podíl a mocnina základních jednotek SI.
    /// Poslední doplněný operátor mezi vzorci je uložen v samostatné proměnné, takže je okamžitě k dispozci, až je to potřeba.
    /// Toto však nebrání použití matematických operací " + ", " - ", " * ", " / " a mocnin mezi vzorci.
    class VzorecSI
    {
        // vzorce a vzorce doplněné matematickou operací
        VzorecSI m_vzorec1 = null;
	    VzorecSI m_vzorec2 = null;
	    bool m_bJeMocnina = false;
        bool m_bJeVzavorkach = false;
        int m_mocnina = 0;

        // název veličiny, která je zadána přímo textovým řetězcem
        string m_nazevVeliciny = "";

        // pro každou základní veličinu v systému SI je v mapě zaznamenáno číslo vyjadřující z kolik jednotek se skládá jednotka nové veličiny
        Hashtable m_Horni = new Hashtable();
        Hashtable m_Dolni = new Hashtable();
        ArrayList m_poleZnacekJednotek = new ArrayList();


        // string obsahující operátor, který se má použít na okamžitě předcházející a následující vzorec
        string m_operatorMeziVzorci = "";


        /// Konstruktor čistě pro veličinu mající jméno uložené ve vzorci. Konstanty jsou, hmotnost atd.
        internal VzorecSI( string popisSIjednotky, string nazev)
	    {
            // nastavení textového řetězce obsahujícího název veličiny
		    m_nazevVeliciny = nazev;

            // naplnění pole a map počátečními hodnotami
            InicializujPole(ref m_poleZnacekJednotek);
            InicializujMapu(ref m_Dolni);
            InicializujMapu(ref m_Horni);

            // naplnění výstupních map hodnotami odpovídajícími vstupnímu textovému řetězci
		    this.NaplnVzorec(popisSIjednotky);

            // pokrácení hodnot v mapách pro odstranění hodnot, které se vyskytují zároveň v horní a dolní mapě
		    this.PokratObsahMap();

        }

        /// Konstruktor pro veličinu uzavřen v závorkách, ve vzorci se nachází jako samostatný vzorec.
        internal VzorecSI( VzorecSI vzorec, bool bJeVzavorkach)
        {
            // naplnění pole a map počátečními hodnotami
            InicializujPole(ref m_poleZnacekJednotek);
            InicializujMapu(ref m_Dolni);
            InicializujMapu(ref m_Horni);

            // nakopírování hodnot map původního vzorce do nového vzorce
            this.PrihrajObsahMapyDoMapy( vzorec.m_Horni, ref m_Horni);
            // Adding into all-zero maps gives an exact copy. No cancelling is needed since the
            // source maps are already reduced.
            this.PrihrajObsahMapyDoMapy( vzorec.m_Dolni, ref m_Dolni);

            // uložení vzorce s nímž se provádí matematická operace
            m_vzorec1 = vzorec;

            // nastavení vzorce v závorkách
            m_bJeVzavorkach = bJeVzavorkach;
        }


        /// Konstruktor pro veličinu umocněnou na určitou mocninu, která se musí ve vzorci nacházet jako samostatný vzorec.
        internal VzorecSI( VzorecSI vzorec, int mocnina)
        {
            // naplnění pole a map počátečními hodnotami
            InicializujPole(ref m_poleZnacekJednotek);
            InicializujMapu(ref m_Dolni);
            InicializujMapu(ref m_Horni);

            // nakopírování hodnot map původního vzorce do nového vzorce
            this.PrihrajObsahMapyDoMapy( vzorec.m_Horni, ref m_Horni);
            this.PrihrajObsahMapyDoMapy( vzorec.m_Dolni, ref m_Dolni);

            // uložení vzorce s nímž se provádí matematická operace
            m_vzorec1 = vzorec;

            // uložení hodnoty povyšující se mocniny a ošetření proměnných pro případné univerzální využití
            m_bJeMocnina = true;
		    m_mocnina = mocnina;

            // provedení mocniny
            this.UmocniMapu(ref m_Horni, mocnina);
            // Exponents are multiplied before cancelling, and cancelling then keeps only the net
            // exponent for each unit.
            this.UmocniMapu(ref m_Dolni, mocnina);

            // pokrácení hodnot v mapách pro odstranění hodnot, které se vyskytují zároveň v horní a dolní mapě
            this.PokratObsahMap();
        }


        /// Konstruktor veličiny navzájem zpracovávaných matematickými operacemi.
        internal VzorecSI( VzorecSI vzorec1, VzorecSI vzorec2, string operatorMeziVzorci, out string chyba)
        {
            // naplnění pole a map počátečními hodnotami
            InicializujPole(ref m_poleZnacekJednotek);
            InicializujMapu(ref m_Dolni);
            InicializujMapu(ref m_Horni);

            // na začátku nesmí být žádný text s chybou
            chyba = "";

            // uložení vzorců s nímž se provádí matematická operace
            m_vzorec1 = vzorec1;
            m_vzorec2 = vzorec2;

            // uložení operátoru použitého mezi uvedenými dvěma vzorci
            m_operatorMeziVzorci = operatorMeziVzorci;


            // akce s vzorci v závislosti na operátoru použitém mezi nimi
            if( "+" == operatorMeziVzorci)
            {
                // Numerator and denominator are compared separately. This works because every
                // formula has already had common exponents cancelled, so equal units give
                // identical maps. For example, 'm*s/s^2' and 'm/s' both hold numerator m 1 and
                // denominator s 1.
                if( false == this.JsouMapyShodne(vzorec1.m_Horni, vzorec2.m_Horni))
                {
                    // On a mismatch chyba is set and the constructor returns with all exponents
                    // still zero, so the caller has to check chyba before using the result.
                    // Arguments {0} and {1} are the unit descriptions, {2} and {3} the names.
                    chyba = string.Format( "Nelze sčítat veličiny s rozdílnými jednotkami: '{2}' [{0}]  versus '{3}' [{1}].",
                                           vzorec1.VratPopisSIjednotky(), vzorec2.VratPopisSIjednotky(),
                                           vzorec1.Nazev, vzorec2.Nazev);
                    return;
                }
                else
                {
                    if( false == this.JsouMapyShodne(vzorec1.m_Dolni, vzorec2.m_Dolni))
                    {
                        chyba = string.Format( "Nelze sčítat veličiny s rozdílnými jednotkami: '{2}' [{0}]  versus '{3}' [{1}].",
                                                        vzorec1.VratPopisSIjednotky(), vzorec2.VratPopisSIjednotky(),
                                                        vzorec1.Nazev, vzorec2.Nazev);
                        return;
                    }
                    else
                    {
                        // do map nového vzorce se nahrají hodnoty map prvního vzorce (jednotky obou vzorců jsou shodné)
                        this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Horni, ref m_Horni);
                        this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Dolni, ref m_Dolni);
                    }
                }
                return;
            }
            else if( "-" == operatorMeziVzorci)
            {
                if( false == this.JsouMapyShodne(vzorec1.m_Horni, vzorec2.m_Horni))
                {
                    chyba = string.Format( "Nelze odčítat veličiny s rozdílnými jednotkami: '{2}' [{0}]  versus '{3}' [{1}].",
                                           vzorec1.VratPopisSIjednotky(), vzorec2.VratPopisSIjednotky(),
                                           vzorec1.Nazev, vzorec2.Nazev);
                    return;
                }
                else
                {
                    if( false == this.JsouMapyShodne(vzorec1.m_Dolni, vzorec2.m_Dolni))
                    {
                        chyba = string.Format( "Nelze odčítat veličiny s rozdílnými jednotkami: '{2}' [{0}]  versus '{3}' [{1}].",
                                                        vzorec1.VratPopisSIjednotky(), vzorec2.VratPopisSIjednotky(),
                                                        vzorec1.Nazev, vzorec2.Nazev);
                        return;
                    }
                    else
                    {
                        // do map nového vzorce se nahrají hodnoty map prvního vzorce (jednotky obou vzorců jsou shodné)
                        this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Horni, ref m_Horni);
                        this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Dolni, ref m_Dolni);
                    }
                }
                return;
            }
            else if( "*" == operatorMeziVzorci)
            {
                // do map nového vzorce se sečtou hodnoty map prvního i druhého vzorce
                this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Horni, ref m_Horni);
                this.PrihrajObsahMapyDoMapy( m_vzorec2.m_Horni, ref m_Horni);

                this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Dolni, ref m_Dolni);
                this.PrihrajObsahMapyDoMapy( m_vzorec2.m_Dolni, ref m_Dolni);

                // pokrácení hodnot v mapách pro odstranění hodnot, které se vyskytují zároveň v horní a dolní mapě
                this.PokratObsahMap();
                return;
            }
            else if( "/" == operatorMeziVzorci)
            {
                // do HORNÍ mapy se nahrají hodnoty z HORNÍ mapy prvního vzorce a z DOLNÍ mapy druhého vzorce
                this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Horni, ref m_Horni);
                // Dividing moves the divisor's denominator up and its numerator down. m divided by
                // m*s gives numerator m 1 and denominator m 1 and s 1, which PokratObsahMap turns
                // into '1 / s'.
                this.PrihrajObsahMapyDoMapy( m_vzorec2.m_Dolni, ref m_Horni);

                // do DOLNÍ mapy se nahrají hodnoty z DOLNÍ mapy prvního vzorce a z HORNÍ mapy druhého vzorce
                this.PrihrajObsahMapyDoMapy( m_vzorec1.m_Dolni, ref m_Dolni);
                this.PrihrajObsahMapyDoMapy( m_vzorec2.m_Horni, ref m_Dolni);

                // pokrácení hodnot v mapách pro odstranění hodnot, které se vyskytují zároveň v horní a dolní mapě
                this.PokratObsahMap();
                return;
            }
            else
            {
                // For any other operator the maps stay all zero and only chyba reports the
                // problem.
                chyba = "Neznámý operátor pro práci se vzorci. ";
                return;
            }
        }

		public string Nazev
		{
            get{
			// The branches are tested in this order: no nested formula means a plain name, then no
			// second formula with a nonzero power means a power, then the bracket flag, and
			// otherwise two operands joined by the operator. The bracket constructor leaves
			// m_mocnina at 0, so it never takes the power branch.
			string nazev = "";

			// veličina čistě ve formě textového řetězce
			if( null == m_vzorec1)
			{
				nazev = m_nazevVeliciny;
			}
			// veličina umocněná na mocninu
			else if( null == m_vzorec2 && 0 != m_mocnina)
			{
				nazev = m_vzorec1.Nazev + " ^ " + m_mocnina.ToString();
			}
			// veličina uzavřená v závorkách
			else if( true == m_bJeVzavorkach)
			{
				nazev = "( " + m_vzorec1.Nazev + " )";
			}
			// veličina navzájem zatížená nějakou matematickou operací (máme dva vzorce a nějaký operátor mezi nimi)
			else
			{
				nazev = m_vzorec1.Nazev + " " + m_operatorMeziVzorci + " " + m_vzorec2.Nazev;
			}

			return nazev;
            }
		}


        // rodičovská metoda, vrací textový řetězec obsahující popis SI jednotky
        internal string VratPopisSIjednotky()
        {
            string popis = "";

            // obsah HORNÍ a DOLNÍ mapy
            int pocetHorni, pocetDolni;
            string popisHorni = this.VratPopisMapy( out pocetHorni, m_Horni);
            string popisDolni = this.VratPopisMapy( out pocetDolni, m_Dolni);


            // An empty numerator prints as "1", and a denominator with more than one unit is put
            // in parentheses, e.g. '1 / s' or 'kg / (s^2 * A)'. The order of units follows
            // Hashtable enumeration, not the order they were added.
            if( 0 == pocetHorni)
            {
                popisHorni = "1";
            }

            if( 0 == pocetDolni)
            {
                popis = popisHorni;
            }
            else if( 1 == pocetDolni)
            {
                popis = string.Format("{0} / {1}", popisHorni, popisDolni);
            }
            else
            {
                popis = string.Format("{0} / ({1})", popisHorni, popisDolni);
            }

            return popis;
        }


        // pomocná funkce, která umocní obsah veškerých proměnných v předané mapě
        void UmocniMapu( ref Hashtable mapa, int mocnina)
        {
            // pomocné proměnné
            int exponent;
            IDictionaryEnumerator mapaEnu = mapa.GetEnumerator();
            // Results go into a separate table because changing mapa while mapaEnu walks it would
            // make the next MoveNext throw InvalidOperationException.
            Hashtable pomMapa = new Hashtable();


            // projdu celou mapu a vytvořím mapu pomocnou
            while( true == mapaEnu.MoveNext())
            {
                // nejprve každý prazek přidám do pomocné mapy s dummy hodnotou nula
                pomMapa.Add( mapaEnu.Key, 0);

                // pokud není exponent předávané znaky nulový, provedu jeho předání a umocnění
                exponent = (int)mapaEnu.Value;
                // Zero exponents stay zero and any other exponent is multiplied. For (m/s)^2,
                // numerator m 1 becomes 2 and denominator s 1 becomes 2. With mocnina 0 every
                // entry ends at zero.
                if( 0 != exponent)
                {
                    exponent = exponent * mocnina;
                    pomMapa[mapaEnu.Key.ToString()] = exponent;
                }
            }

            // předání pomocné mapy do mapy vstupní
            mapa = (Hashtable)pomMapa.Clone();
        }


        // pomocná funkce, která sestaví textový řetězec pro obsah mapy a předá počet evidovaných veličin v předané mapě
        string VratPopisMapy( out int pocetVelicin, Hashtable mapa)
        {
            // na začátku je vynulován počet velicin v cílové mapě
            pocetVelicin = 0;

            // textový řetězec, který se má vracet
            string popis = "";

            // projdu celou mapu k vystavění textu
            IDictionaryEnumerator mapaEnu = mapa.GetEnumerator();
            int exponent;
            string znacka;
            while( true == mapaEnu.MoveNext())
            {
                exponent = (int)mapaEnu.Value;
                znacka = mapaEnu.Key.ToString();

                // Zero exponents are left out of the text and out of pocetVelicin, which decides
                // the "1" and the parentheses in VratPopisSIjednotky.
                if( 0 != exponent)
                {
                    // podařilo se naplnit mapu alespoň jednou evidovanou veličinou
                    pocetVelicin++;

                    if( popis.Length > 0)
                    {
                        popis += " * ";
                    }

                    // An exponent of 1 is written without '^'.
                    if( 1 == exponent)
                    {
                        popis += znacka;
                    }
                    else
                    {
                        popis += znacka + "^" + exponent.ToString();
                    }
                }

            }

            return popis;
        }


        // pomocná funkce, která zjistí, zda jsou dvě předané mapy s parametry hmotnostních dimenzí shodné
        bool JsouMapyShodne( Hashtable mapa1, Hashtable mapa2)
        {
            // projdu celou první mapu
            IDictionaryEnumerator mapa1Enu = mapa1.GetEnumerator();

            while( true == mapa1Enu.MoveNext())
            {
                // zjistím a porovnám textový řetězec jak pro obě předané mapy, tak porovnám aktuální hodnotu
                int mapa1Hodnota = (int)mapa1[mapa1Enu.Key.ToString()];
                // Only the keys of mapa1 are walked, so both maps need the same key set, which
                // InicializujMapu provides.
                int mapa2Hodnota = (int)mapa2[mapa1Enu.Key.ToString()];

                if( mapa2Hodnota != mapa1Hodnota)
                {
                    return false;
                }
            }

            return true;
        }


        // pomocná funkce, která pokrátí velky ve všech proměnných horní a dolní mapy, na které je zvolena.
        // Vztah mapHorni a mapDolni pro každou hodnotu v poli 'PoleZnacekJednotek' zůstane neměnný.
        void PokratObsahMap()
		{
			// lokální proměnné
			int cisloHorni;
			int cisloDolni;
			int rozdil;
			string jmenoVeliciny;

			// projdu všechny proměnné obsažené v poli (stejné hodnoty musí být obsažené také v obou mapách: Horni i Dolni)
			for( int i=0; i<m_poleZnacekJednotek.Count; i++)
			{
				// nastavím si člena aktuálního pole 'PoleZnacekJednotek'
				jmenoVeliciny = m_poleZnacekJednotek[i].ToString();

				// Both maps must hold every symbol in m_poleZnacekJednotek, because a missing key
				// yields null and unboxing it to int throws NullReferenceException.
				// InicializujPole and InicializujMapu list the same seven symbols, including
				// lowercase "mol".
				cisloDolni = (int)m_Dolni[jmenoVeliciny];
				// cisloHorni holds numerator minus denominator, and only that net exponent
				// survives, on one side. Numerator m 3 with denominator m 1 becomes numerator 2
				// and denominator 0. Numerator s 1 with denominator s 2 becomes numerator 0 and
				// denominator 1.
				cisloHorni = (int)m_Horni[jmenoVeliciny] - cisloDolni;

				// pokud není žádný rozdíl, je možno nulovat obě mapy (aktuální binární pozice je pokrácena)
				rozdil = cisloHorni;
				if( 0 == rozdil)
				{
					m_Dolni[jmenoVeliciny] = 0;
					m_Horni[jmenoVeliciny] = 0;
				}
				else if( rozdil > 0)
				{
					// pokud je veličina převažující nad hodnotou lze nastavit pouze Dolní mapu na nulu a v Horní mapě hodnotu snížit
					m_Dolni[jmenoVeliciny] = 0;
					m_Horni[jmenoVeliciny] = rozdil;
				}
				else
				{
					// pokud převažuje Dolní mapa, nastaví se Horní mapa na nulu a v Dolní mapě se hodnota sníží
					m_Dolni[jmenoVeliciny] = -1 * rozdil;
					m_Horni[jmenoVeliciny] = 0;
				}
			}
		}


        // pomocná funkce, která naváže obsahy (zdroj) na již nějak naplněnou mapu (cil)
        void PrihrajObsahMapyDoMapy( Hashtable zdroj, ref Hashtable cil)
		{
			// lokální proměnné
			int hodnotaJednotky;
			string nazevJednotky;


			// projdu celou zdrojovou mapu
			IDictionaryEnumerator zdrojEnu = zdroj.GetEnumerator();
			while( true == zdrojEnu.MoveNext())
			{
				nazevJednotky = zdrojEnu.Key.ToString();
				hodnotaJednotky = (int)zdrojEnu.Value;

				// nazevJednotky je klíč, hodnotuJednotky přičtu k hodnotě v cílové mapě
				if( true == cil.Contains(nazevJednotky))
				{
					// Only keys already present in cil receive a value, and keys that cil lacks
					// are skipped. The value is added, not assigned. Copying into a freshly
					// initialised all-zero map therefore copies the source, and a second call sums
					// both sources, as multiplication needs.
					hodnotaJednotky += (int)cil[nazevJednotky];
					cil[nazevJednotky] = hodnotaJednotky;
				}
			}
        }

        /// <summary>
        /// Parses a text such as 'kg*m/s^2' into m_Horni and m_Dolni. Spaces are removed first
        /// because '^' must follow a symbol directly.
        /// </summary>
        void NaplnVzorec(string popisJednotky)
        {
            // odeberu z textu mezery a přejmenuji mol na MOL
            popisJednotky = popisJednotky.Replace(" ", "");
            popisJednotky = popisJednotky.Replace("mol", "MOL"); // 'mol' se hledá jako MOL, aby se v něm nenašla značka 'm'


            // odřezání od sebe oddělovacího znaku '/', pokud existuje
            int posLomeno = popisJednotky.IndexOf("/");


            // naplnění mapy počty jednotek SI - pouze pro jedničku
            this.NaplnVzorecOjednuJednotku(popisJednotky, "m", "m", posLomeno);
            // posLomeno marks the first '/' only: occurrences before it count toward the numerator
            // and everything after it toward the denominator. So 'kg*m/s^2' gives numerator kg 1
            // and m 1, and denominator s 2. The search is case-sensitive, so the 'k' in 'kg' is
            // not taken for 'K'.
            this.NaplnVzorecOjednuJednotku(popisJednotky, "s", "s", posLomeno);
            this.NaplnVzorecOjednuJednotku(popisJednotky, "kg", "kg", posLomeno);
            this.NaplnVzorecOjednuJednotku(popisJednotky, "K", "K", posLomeno);
            this.NaplnVzorecOjednuJednotku(popisJednotky, "A", "A", posLomeno);
            this.NaplnVzorecOjednuJednotku(popisJednotky, "cd", "cd", posLomeno);
            // The text is searched for "MOL", but the count goes under the lowercase key "mol"
            // that the maps use.
            this.NaplnVzorecOjednuJednotku(popisJednotky, "MOL", "mol", posLomeno);
        }


        // pomocná funkce, zkontroluje zda je textový řetězec znakem čísla
        bool JeCislo(string znak)
        {
            // Only single ASCII digits count, and longer strings return false.
            if( "0" == znak) return true;
            if( "1" == znak) return true;
            if( "2" == znak) return true;
            if( "3" == znak) return true;
            if( "4" == znak) return true;
            if( "5" == znak) return true;
            if( "6" == znak) return true;
            if( "7" == znak) return true;
            if( "8" == znak) return true;
            if( "9" == znak) return true;

            return false;
        }


		/// člen rodičovské třídy, naplní mapu pro jednu konkrétní základní veličinu systému SI
		void NaplnVzorecOjednuJednotku( string popisJednotky, string jednotkaSIvRetezci, string jednotkaSIvMape, int posLomeno)
		{
			// lokální proměnné
			string cisloVmocnine="";					// proměnná pro uchování textového řetězce mocniny aktuálně hledané jednotky
			int cislo;									// proměnná pro uchování cout přebíraného čísla z mapy SI jednotek
			int mocnina;								// mocnina jednotliváé hledané jednotky
			int index = -1;								// -1 z důvodu (pseudo: hledat od 0 znaku a hledat-  jednou ...pokud něco najde a index je větší jak -1... )


            while( true)// aktuální 'while' prohledá celý text a při každém nalezení jednotky SI připočítá její mocninu
			{			// do horní části vzorce (před znakem '/') nebo do dolní části vzorce (za znakem '/')
				// hledání dalšího výskytu jednotky, pokud se již nenajde, 'while' se ukončí
				index = popisJednotky.IndexOf(jednotkaSIvRetezci, index + 1);
				// The next search starts one character after the previous hit, so every occurrence
				// is counted and their exponents are summed: 'm*m^2' gives m 3.
				if( -1 == index)
				{
					break;
				}

				// každý výskyt jednotky má výchozí mocninu jedna
				mocnina = 1;

				// určení hodnoty mocninu jednotky, která probíhá až do další jednotky, přesunutí pozic a připsání hodnoty
				if(( popisJednotky.Length > index + jednotkaSIvRetezci.Length) && ("^" == popisJednotky.Substring(index + jednotkaSIvRetezci.Length, 1)))
				{
					// Only the digits 0 to 9 right after '^' form the exponent. The first other
					// character ends it, and if no digit follows, the default of 1 stays.
					cisloVmocnine = "";

                    for (int i = index + jednotkaSIvRetezci.Length + 1; i < popisJednotky.Length; i++)
                    {
                        // postupně přidávám každý znak čísla, tvořícího celé číslo
                        string znak = popisJednotky.Substring(i, 1);
                        if (false == this.JeCislo(znak))
                        {
                            break;
                        }

                        cisloVmocnine += znak;
                    }
                    
					if( 0 < cisloVmocnine.Length)
					{
						// A digit run beyond int range makes Convert.ToInt32 throw
						// OverflowException.
						mocnina = System.Convert.ToInt32(cisloVmocnine);
					}
				}


				// přičtení aktuálně zpracované základní jednotky SI do příslušné horní nebo dolní části vzorce
				if(( -1 == posLomeno) || ( index < posLomeno))
				{
					cislo = (int)m_Horni[jednotkaSIvMape];
					cislo += mocnina;
					m_Horni[jednotkaSIvMape] = cislo;
				}
				else
				{
					cislo = (int)m_Dolni[jednotkaSIvMape];
					cislo += mocnina;
					m_Dolni[jednotkaSIvMape] = cislo;
				}
			}
		}


		/// pomocná funkce, která naplní pole značkami základních jednotek SI
		void InicializujPole( ref ArrayList pole)
		{
			// vyprázdnění pole a doplnění značek: "m", "s", "kg", "K", "A", "mol", "cd"
			pole.Clear();
			pole.Add( "m");
			pole.Add( "s");
			pole.Add( "kg");
			pole.Add( "K");
			pole.Add( "A");
			pole.Add( "mol");
			pole.Add( "cd");
		}

		/// pomocná funkce, která inicializuje mapu
		void InicializujMapu( ref Hashtable mapa)
		{
			// vyprázdnění mapy a doplnění nulových hodnot pro všechny základní jednotky (Dolni i Horni mapa musí mít shodné klíče)
			mapa.Clear();
            // Both maps get these same keys so that JsouMapyShodne and PokratObsahMap find every
            // key in both maps.
            mapa.Add("m", 0);
            mapa.Add("s", 0);
            mapa.Add("kg", 0);
            mapa.Add("K", 0);
            mapa.Add("A", 0);
            mapa.Add("mol", 0);
            mapa.Add("cd", 0);
        }

        /// Funkce srovná skutečný vzorec (v m_Horni a m_Dolni) s předávaným vzorcem
        public bool JeVzorecShodny(VzorecSI vzorec)
        {
            // Numerator and denominator exponents must both match. Because both formulas are
            // reduced, 'm*s/s^2' matches 'm/s'.
            if (false == this.JsouMapyShodne(m_Horni, vzorec.m_Horni))
            {
                return false;
            }

            if (false == this.JsouMapyShodne(m_Dolni, vzorec.m_Dolni))
            {
                return false;
            }

            return true;
        }
    }  // class VzorecSI
}  // namespace melnoTix

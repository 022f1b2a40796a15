/*
 Tento kód slouží k vyřešení vzorce, který je specifikován řetězcem strVzorec, a pojmenování vzorce
 podle vzorců a symbolů v SI jednotkách.
 */

using System;
using System.Collections;

namespace melnoTix
{
    /// <summary>
    /// Parses a formula written with the SI quantity symbols held in a Hashtable, checks its syntax
    /// and reduces it to one VzorecSI, whose SI unit description and matching quantity name are
    /// returned. VyresVzorec first marks each character position of the space-free text with a
    /// symbol's VzorecSI or with an operator or bracket string. It then applies ^ exponents and
    /// compacts the marks into a token list. After checks on token order and bracket balance, the
    /// list is passed by ref to the private reducers, each of which rebuilds it from sliding
    /// three-token windows. Brackets around a single quantity are collapsed, and operators are
    /// combined only at the deepest bracket level, division and multiplication before addition and
    /// subtraction, until one token remains; no fields are kept between calls.
    /// </summary>
    public class ResitelSIvzorcu
    {
        /// <summary>
        /// vyřeší vzorec specifikovaný řetězcem strVzorec
        /// </summary>
        /// <param name="strVzorec">vzorec v textovém řetězci</param>
        /// <param name="mapaSymbolu">asociativní mapa SI symbolů</param>
        /// <param name="vysledek">při úspěchu vrací textovou reprezentaci vstupního vzorce v SI jednotkách</param>
        /// <param name="chyba">v případě chyby ukládá text chyby</param>
        /// <param name="strVzorecFormatovany">vrací vzorec formátovaný s mezerami mezi prvky</param>
        /// <param name="nazevVysledneVeliciny">při úspěchu (pole vrací TRUE) dá název velicine, která je na výsledku tohoto vzorce</param>
        public bool VyresVzorec(string strVzorec, Hashtable mapaSymbolu, out string vysledek, out string chyba, out string strVzorecFormatovany, out string nazevVysledneVeliciny, out string toolTipVysledneVeliciny)
        {
            // All outputs are set first so every early return leaves them defined. The formatted
            // text starts as the caller's raw input, and chyba holds the message reported when the
            // check below fails.
            strVzorecFormatovany = strVzorec;
            nazevVysledneVeliciny = "";
            chyba = "Knihovnu nelze použít.";
            vysledek = "";
            toolTipVysledneVeliciny = "";

            // When jednotky.bO is false, nothing is parsed and the method returns false with the
            // preset message.
            if (!jednotky.bO)
                return false;

            // Spaces are stripped before any position is recorded, so every index into charset
            // refers to this compacted text. A symbol may even be split by spaces: "k g" reads as
            // "kg" when "kg" is a key.
            strVzorec = strVzorec.Replace(" ", "");

            // nejdřív poskládám symboly od nejdelších nahoru, pak je budu hledat ve vzorci a smažu je, aby nedošlo ke tříštění stejných dlouhých symbolů

            ArrayList mozneSymboly = new ArrayList();
            
            // Symbols are queued longest first, from five characters down to one, so a long symbol
            // claims its characters before any shorter symbol contained in it. A key longer than
            // five characters never enters the list and is never recognised.
            for (int po = 5; po > 0; po--)
            {
                // Within one length the order follows Hashtable enumeration, which is not defined.
                IDictionaryEnumerator ieSymboly = mapaSymbolu.GetEnumerator();
                
                while (ieSymboly.MoveNext())
                    if (ieSymboly.Key.ToString().Length == po)
                        mozneSymboly.Add(ieSymboly.Key.ToString());
            }

            // Brackets and the four operators are matched after all symbols, so they can only take
            // positions that no symbol has claimed.
            ArrayList mozneVyskyty = new ArrayList();

            mozneVyskyty.Add("(");
            mozneVyskyty.Add(")");
            mozneVyskyty.Add("*");
            mozneVyskyty.Add("/");
            mozneVyskyty.Add("+");
            mozneVyskyty.Add("-");
            
            // nastavit všem charnúm null
            
            ArrayList charset = new ArrayList();
            
            // charset has one slot per character of the stripped text. Null means unclaimed, and a
            // recognised token is stored in the slot of its first character.
            for (int ch = 0; ch < strVzorec.Length; ch++)
                charset.Add(null);
            
            for (int sym = 0; sym < mozneSymboly.Count; sym++)
            {
                string symbol = mozneSymboly[sym].ToString();
                int poziceSymbolu = -1;
                
                do
                {
                    // Searching from one past the previous hit visits every occurrence left to
                    // right; the loop ends when IndexOf returns -1.
                    poziceSymbolu = strVzorec.IndexOf(symbol, poziceSymbolu + 1);
                    
                    if (poziceSymbolu >= 0)
                    {
                        // The first character of a claimed symbol is kept, so a shorter key
                        // starting at the same place is found again but rejected by this test.
                        // With keys "mol" and "m", the text "mol/m" yields mol at position 0 and m
                        // only at position 4.
                        if (charset[poziceSymbolu] == null) // pokud se tam už symbol nenašel, tak jeho řetězec char charviz teď nahradím char charvizem, což zajistí, že se už tam znova nenajde stejný symbol
                        {
                            // The map is indexed by the matched key and its value is cast to
                            // SIsymbol, so every value in mapaSymbolu has to be an SIsymbol. Its
                            // m_vzorec is the object later steps test as a VzorecSI.
                            charset[poziceSymbolu] = ((SIsymbol)mapaSymbolu[symbol]).m_vzorec;
                            
                            // Every character after the first becomes '_', so later searches
                            // cannot match inside this symbol unless a key contains '_'. The
                            // compaction step accepts '_' for an empty slot.
                            for (int i = 1; i < symbol.Length; i++)
                                strVzorec = strVzorec.Substring(0, poziceSymbolu + i) + '_' + strVzorec.Substring(poziceSymbolu + i + 1);
                        }
                    }
                }
                while (poziceSymbolu >= 0);
            }
            
            // An operator character is recorded only where the slot is still empty, so it never
            // overrides a symbol that starts at that position.
            for (int vy = 0; vy < mozneVyskyty.Count; vy++)
            {
                string vyskyt = mozneVyskyty[vy].ToString();
                int poziceVyskytu = -1;
                
                do
                {
                    poziceVyskytu = strVzorec.IndexOf(vyskyt, poziceVyskytu + 1);
                    
                    if (poziceVyskytu >= 0)
                    {
                        if (charset[poziceVyskytu] == null)
                        {
                            charset[poziceVyskytu] = vyskyt;
                        }
                    }
                }
                while (poziceVyskytu >= 0);
            }

            // najdu i mocninu
            string mocninaStr = "^";
            int mocninaPoz = -1;
            string mocnina = "";

            // Each '^' takes the digits that follow it as an exponent and applies it to VzorecSI
            // entries already placed in charset to its left.
            do
            {
                mocninaPoz = strVzorec.IndexOf(mocninaStr, mocninaPoz + 1);
                
                if (mocninaPoz >= 0)
                {
                    int mozneMocninaPoz = mocninaPoz + 1;
                    mocnina = "";

                    while (strVzorec.Length > mozneMocninaPoz)
                    {
                        string znak = strVzorec.Substring(mozneMocninaPoz, 1);
                       
                        // JeInteger receives a single character here, so it accepts the digits 0
                        // to 9. Digits accumulate, so "^12" gives exponent 12, and each one is
                        // overwritten with '_' so the compaction step does not reject it.
                        if (JeInteger(znak))
                        {
                            mocnina += znak;
                            strVzorec = strVzorec.Substring(0, mozneMocninaPoz) + '_' + strVzorec.Substring(mozneMocninaPoz + 1);
                        }
                        else if (znak == " " && mocnina.Length == 0)
                        {
                            // kdyz to neni cislo a mocnina je ještě 0, tak se hledá dál, až se najde nejake cislo 
                        }
                        else
                        {
                            // Any other character ends the exponent. A '^' with no digits after it
                            // leaves mocnina empty and raises nothing.
                            break;
                        }
                        
                        mozneMocninaPoz++;
                    }

                    if (mocnina.Length > 0)
                    {
                        // An exponent of "0" leaves the operand as it is.
                        if (mocnina != "0")
                        {
                            // najdi poslední prvek, případně všechny prvky poslední závorky
                            int poz = mocninaPoz - 1;
                            // Walking left from the character before '^', hloubka counts the
                            // closing brackets passed. At depth 0 the first VzorecSI met is raised
                            // and the walk stops. After a ')', every VzorecSI up to the matching
                            // '(' is raised: "(a*b)^2" raises both a and b, while "a*b^2" raises b
                            // only.
                            int hloubka = 0;
                            
                            // A '^' at the very start has nothing to its left and is skipped.
                            if (poz >= 0)
                            {
                                for (int i = poz; i >= 0; i--)
                                {
                                    object obj = charset[i];
                                    
                                    if (obj is VzorecSI)
                                    {
                                        // Operators met during the walk are passed over. Each
                                        // raised entry is replaced in charset by a VzorecSI built
                                        // from the entry and the integer exponent.
                                        VzorecSI vzorSi = new VzorecSI((VzorecSI)obj, Convert.ToInt32(mocnina));
                                        charset[i] = vzorSi;
                                        if (hloubka == 0)
                                            break;
                                    }
                                    else if (obj != null && obj.ToString() == ")")
                                    {
                                        hloubka++;
                                    }
                                    else if (obj != null && obj.ToString() == "(" && hloubka > 0)
                                    {
                                        hloubka--;
                                        if (hloubka == 0)
                                            break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            while (mocninaPoz >= 0);

            // zredukuju oddělovače

            ArrayList charset2 = new ArrayList();

            // Compaction keeps the claimed slots in order. An unclaimed character is allowed only
            // if it is '_' or '^', as left by the symbol and exponent steps. Anything else, such
            // as a digit outside an exponent or a letter no key covers, is reported together with
            // that character.
            for (int i = 0; i < charset.Count; i++)
                if (charset[i] != null)
                    charset2.Add(charset[i]);
                else if (strVzorec[i] != '_' && strVzorec[i] != '^')
                {
                    chyba = String.Format("Chyba v zápisu vzorce - neznámý znak '{0}'.", strVzorec[i]);
                    return false;
                }

            // From here on, charset is a list of tokens and is no longer indexed by character
            // position.
            charset = charset2;

            // zkonstruuji formatovaný vzorec

            strVzorecFormatovany = "";

            // A formula that was empty or only spaces returns true with an empty result, name,
            // tooltip and formatted text, while chyba still holds its preset message.
            if (charset.Count == 0)
                return true;

            // Each token is padded with one space on both sides, so neighbouring tokens end up two
            // spaces apart. The trimming below removes only the single outer space at each end:
            // tokens a, *, b give "a  *  b", with quantities shown by their Nazev.
            for (int i = 0; i < charset.Count; i++)
            {
                object o = charset[i];

                if (o is VzorecSI)
                    strVzorecFormatovany += " " + ((VzorecSI)o).Nazev + " ";
                else
                    strVzorecFormatovany += " " + o.ToString() + " ";
            }

            if (strVzorecFormatovany.StartsWith(" ") && strVzorecFormatovany.Length > 1)
                strVzorecFormatovany = strVzorecFormatovany.Substring(1);
            if (strVzorecFormatovany.EndsWith(" "))
                strVzorecFormatovany = strVzorecFormatovany.Substring(0, strVzorecFormatovany.Length - 1);

            // ověřím, jestli delam neco nedovoleneho - symbol nesmí stát u jiného symbolu, nesmí po ))
            object prvni = charset[0];

            // The token list is not empty here, so charset[0] exists. A leading operator, such as
            // the minus in "-a", is rejected.
            if (!(prvni is VzorecSI || prvni.ToString() == "("))
            {
                chyba = "Chyba v zápisu vzorce - vzorec musí začínat závorkou '(' nebo některým ze symbolů označujících veličinu.";
                return false;
            }

            // Every adjacent pair of tokens is checked: two quantities need an operator between
            // them, and the rules below settle operator, bracket and mixed pairs.
            for (int i = 1; i < charset.Count; i++)
            {
                object objm1 = charset[i - 1];
                object obj = charset[i];
                string strm1 = objm1.ToString();
                string str = obj.ToString();

                if (objm1 is VzorecSI && obj is VzorecSI)
                {
                    chyba = String.Format("Chyba v zápisu vzorce - symboly veličin '{0}' a '{1}' nemají mezi sebou zapsaný operátor.", ((VzorecSI)objm1).Nazev, ((VzorecSI)obj).Nazev);
                    return false;
                }

                if (!(objm1 is VzorecSI) && !(obj is VzorecSI))
                {
                    // Between two non-quantities only two shapes pass: ')' followed by an operator
                    // or ')', and '(' preceded by an operator or '('. So "a*-b", "()", "(+a",
                    // "a+)" and ")(" are all rejected.
                    if (!(strm1 == ")" && (str == "+" || str == "-" || str == "*" || str == "/" || str == ")") || str == "(" && (strm1 == "+" || strm1 == "-" || strm1 == "*" || strm1 == "/" || strm1 == "(")))
                    {
                        chyba = String.Format("Chyba v zápisu vzorce - operátory '{0}' a '{1}' nemají mezi sebou zapsanou veličinu.", objm1.ToString(), obj.ToString());
                        return false;
                    }
                }
                else
                {
                    // A quantity directly after ')' or directly before '(' is rejected, so
                    // implicit multiplication such as "a(b)" is not accepted. Pairs like
                    // quantity-operator, "(a" and "a)" pass.
                    if (strm1 == ")" && obj is VzorecSI)
                    {
                        chyba = String.Format("Chyba v zápisu vzorce - za závorkou ')' následuje veličina '{0}'.", ((VzorecSI)obj).Nazev);
                        return false;
                    }
                    else if (str == "(" && objm1 is VzorecSI)
                    {
                        chyba = String.Format("Chyba v zápisu vzorce - závorce '(' předchází veličina '{0}'.", ((VzorecSI)objm1).Nazev);
                        return false;
                    }
                }
            }

            // ověří se počet závorek
            int pocetZavorekOtevir = 0;
            // Counting left to right catches an unmatched ')' at the moment closers outnumber
            // openers. "a)+(b" passes the pair checks but fails here at closing bracket number 1.
            int pocetZavorekZavir = 0;
            
            for (int i = 0; i < charset.Count; i++)
            {
                object o = charset[i];
                string s = o.ToString();

                if (s == "(")
                    pocetZavorekOtevir++;
                else if (s == ")")
                    pocetZavorekZavir++;

                if (pocetZavorekZavir > pocetZavorekOtevir)
                {
                    chyba = String.Format("Chyba v zápisu vzorce - uzavírací závorka ')' číslo {0} nemá přináležející otevírací závorku '('.", pocetZavorekZavir);
                    return false;
                }
            }

            // After the scan the totals must be equal, so "(a+b" passes the running check but
            // fails here.
            if (pocetZavorekOtevir != pocetZavorekZavir)
            {
                chyba = "Chyba v zápisu vzorce - není shodný počet závorek '(' a ')'.";
                return false;
            }
            else
            {
                object posledni = charset[charset.Count - 1];

                // Together with the first-token check, this rejects a trailing operator such as
                // "a+".
                if (!(posledni is VzorecSI || posledni.ToString() == ")"))
                {
                    chyba = "Chyba v zápisu vzorce - vzorec musí končit závorkou ')' nebo některým ze symbolů označujících veličinu.";
                    return false;
                }
            }

            // Reduces the list until one token is left. Each outer pass collapses brackets, then
            // repeats division followed by multiplication at the deepest bracket level until the
            // list stops shrinking, and then handles addition and subtraction. Dividing first
            // keeps "a/b*c" as (a/b)*c. Collapsing "(x)" after each step lowers the deepest level,
            // so the outer brackets are reached on later passes.
            while (charset.Count != 1)
            {
                int pocetZpracovavanychPrvku = charset.Count;
                // The zero sentinels here and in the inner loop differ from any real count and
                // force at least one pass of each inner loop.
                int pocetZpracovavanychPrvkuPred = 0;

                ZredukujZavorky(ref charset);

                // This loop repeats while a pass changed the token count.
                while (pocetZpracovavanychPrvku != pocetZpracovavanychPrvkuPred)
                {
                    pocetZpracovavanychPrvku = charset.Count;

                    int pocetZpracovavanychPrvkuPred2 = charset.Count;
                    int pocetZpracovavanychPrvku2 = 0;

                    while (pocetZpracovavanychPrvkuPred2 != pocetZpracovavanychPrvku2)
                    {
                        pocetZpracovavanychPrvkuPred2 = charset.Count;

                        // ZredukujDeleni combines at most one division per call, so this loop
                        // calls it again until the count no longer changes.
                        ZredukujDeleni(ref charset);
                        ZredukujZavorky(ref charset); // musím znovu upravit závorky

                        pocetZpracovavanychPrvku2 = charset.Count;
                    }

                    // ZredukujNasobeni combines every multiplication it can at the deepest level.
                    // Brackets left around a single product are then removed.
                    ZredukujNasobeni(ref charset);
                    ZredukujZavorky(ref charset); // musím znovu upravit závorky

                    pocetZpracovavanychPrvkuPred = charset.Count;
                }

                // A failed addition or subtraction, as reported by the VzorecSI constructor, ends
                // the method with that message in chyba.
                if (!ZredukujScitaniOdcitani(ref charset, out chyba))
                    return false;
            }

            // The loop exits only with a single token, and the cast requires that token to be a
            // VzorecSI.
            VzorecSI vzorecSI = (VzorecSI)charset[0];

            vysledek = vzorecSI.VratPopisSIjednotky();

            // hledám, o jakou velicinu jde

            IDictionaryEnumerator ieMapaSymbolu = mapaSymbolu.GetEnumerator();

            // The first symbol whose JeSymbolProTentoVzorec accepts the result supplies its name.
            // Hashtable order is not defined, so when several symbols accept it, which one is
            // reported is not fixed.
            while (ieMapaSymbolu.MoveNext())
            {
                SIsymbol tSymbol = (SIsymbol)ieMapaSymbolu.Value;

                if (tSymbol.JeSymbolProTentoVzorec(vzorecSI))
                {
                    nazevVysledneVeliciny = string.Format("{0}: {1} [{2}]", tSymbol.Znacka, tSymbol.Velicina, tSymbol.ZakladniJednotka);
                    // The format arguments are used out of numeric order: the base unit
                    // description {4} comes before its unit in brackets {2}, followed by the SI
                    // description {3}.
                    toolTipVysledneVeliciny = string.Format("{0}: {1} (základní jednotka: {4} [{2}], v SI jednotkách: [{3}])", tSymbol.Znacka, tSymbol.Velicina, tSymbol.ZakladniJednotka, tSymbol.PopisSIjednotky, tSymbol.PopisZakladniJednotky);
                    break;
                }
            }

            // Finding a name is not required for success: an unmatched result is still returned,
            // labelled "Neznámá veličina".
            if (nazevVysledneVeliciny.Length == 0)
                nazevVysledneVeliciny = "Neznámá veličina";

            // On this path chyba is empty if ZredukujScitaniOdcitani ran at least once. For a
            // single-token formula, where the reduction loop never ran, chyba still holds its
            // preset message.
            return true;
        }

        /// <summary>
        /// ověří, jes jeden string integer
        /// </summary>
        private bool JeInteger(string ret)
        {
            // Zero is accepted straight away.
            if (ret == "0")
                return true;

            int konv = -1;
            
            try
            {
                // If the conversion fails, konv becomes 0. Its text "0" can equal ret only when
                // ret really is "0", so a failure still ends in false.
                konv = Convert.ToInt32(ret); 
            }
            catch
            {
                konv = 0;
            }

            // Comparing the text back rejects strings that convert but are written differently,
            // such as "05", "+5" or " 5".
            if (konv.ToString() == ret)
                return true;

            return false;
        }

        /// <summary>
        /// vrátí maximální počet vnořených závorek ve vzorci
        /// </summary>
        private int VratMaxPocetUrovniZavorek(ArrayList poleVzorce)
        {
            // Only bracket tokens are counted and VzorecSI entries are skipped. For example,
            // "(a*(b/c))" gives 2, and a list without brackets gives 0.
            int zanoreni = 0;
            int maxZanoreni = 0;

            foreach (object obj in poleVzorce)
            {
                if (!(obj is VzorecSI))
                {
                    if (obj.ToString() == "(")
                        zanoreni++;
                    else if (obj.ToString() == ")")
                        zanoreni--;

                    // The maximum is updated after each bracket, so it is the depth reached inside
                    // the deepest opening bracket.
                    if (zanoreni > maxZanoreni)
                        maxZanoreni = zanoreni;
                }
            }

            return maxZanoreni;
        }

        /// <summary>
        /// redukuje dělení
        /// </summary>
        private void ZredukujDeleni(ref ArrayList poleVzorce)
        {
            // The deepest level is measured once per call. A division is combined only when
            // zanoreni, the depth before obj0, equals it, so innermost brackets are reduced first.
            int maxZanoreni = VratMaxPocetUrovniZavorek(poleVzorce);

            int zanoreni = 0;
            // vydeleno is never reset. After the first combination the rest of the call only
            // copies tokens, giving at most one division per call, the leftmost at the deepest
            // level; this keeps "a/b/c" as (a/b)/c.
            bool vydeleno = false;
            int pocetPredUpravou = poleVzorce.Count;
            // The sentinel 1 differs from the starting count and forces a first pass. A one-token
            // list never enters the loop and is returned unchanged.
            int pocetPredUpravou2 = 1;

            // Passes repeat while the previous pass changed the count. After a combination, the
            // next pass copies everything unchanged and the loop ends.
            while (pocetPredUpravou != pocetPredUpravou2)
            {
                zanoreni = 0;

                // With fewer than three tokens no window exists, so the list is left as it is.
                if (pocetPredUpravou == pocetPredUpravou2 || poleVzorce.Count < 3)
                    return;

                pocetPredUpravou = poleVzorce.Count;

                ArrayList poleNove = new ArrayList();

                // Each step looks at the window obj0, obj1, obj2 and normally copies only obj0. On
                // the last window obj1 and obj2 are copied too, so the tail is not lost.
                for (int i = 2; i < poleVzorce.Count; i++)
                {
                    object obj0 = poleVzorce[i - 2];
                    object obj1 = poleVzorce[i - 1];
                    object obj2 = poleVzorce[i];

                    // Once a division has been made, the rest of the list is copied window by
                    // window without tracking depth.
                    if (vydeleno == true)
                    {
                        poleNove.Add(obj0);

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    // A window can combine only when obj0 and obj2 are both quantities and obj1 is
                    // not. The copy branches below still update zanoreni for any bracket in obj0.
                    if (!(obj0 is VzorecSI))
                    {
                        poleNove.Add(obj0);

                        if (obj0.ToString() == "(")
                            zanoreni++;
                        else if (obj0.ToString() == ")")
                            zanoreni--;

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (!(obj2 is VzorecSI))
                    {
                        poleNove.Add(obj0);

                        if (obj0.ToString() == "(")
                            zanoreni++;
                        else if (obj0.ToString() == ")")
                            zanoreni--;

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (!(obj1 is VzorecSI))
                    {
                        // Any other operator, or a division at a shallower level, is copied
                        // through unchanged.
                        if (obj1.ToString() == "/" && zanoreni == maxZanoreni)
                        {
                            vydeleno = true;

                            string hlaska;
                            VzorecSI vzorecSI = new VzorecSI((VzorecSI)obj0, (VzorecSI)obj2, "/", out hlaska);
                            poleNove.Add(vzorecSI);

                            // After a combination, i is advanced past obj2, so the loop's own
                            // increment makes the next window start at the token after obj2. If
                            // one or two tokens remain after obj2, the loop would end before
                            // copying them, so they are added here: (, a, /, b, ) at depth 1
                            // becomes (, a/b, ).
                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                                poleNove.Add(poleVzorce[i]);

                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                            {
                                poleNove.Add(poleVzorce[i - 1]);
                                poleNove.Add(poleVzorce[i]);
                            }
                        }
                        else
                        {
                            poleNove.Add(obj0);

                            if (obj0.ToString() == "(")
                                zanoreni++;
                            else if (obj0.ToString() == ")")
                                zanoreni--;

                            if (i + 1 == poleVzorce.Count)
                            {
                                poleNove.Add(obj1);
                                poleNove.Add(obj2);
                            }
                        }

                        continue;
                    }

                    poleNove.Add(obj0);

                    if (obj0.ToString() == "(")
                        zanoreni++;
                    else if (obj0.ToString() == ")")
                        zanoreni--;

                    if (i + 1 == poleVzorce.Count)
                    {
                        poleNove.Add(obj1);
                        poleNove.Add(obj2);
                    }
                }

                // The rebuilt list replaces the caller's list through ref. Clone makes a shallow
                // copy, so the token objects themselves are shared.
                poleVzorce = (ArrayList)poleNove.Clone();
                pocetPredUpravou2 = poleVzorce.Count;
            }
        }

        /// <summary>
        /// redukuje násobení
        /// </summary>
        private void ZredukujNasobeni(ref ArrayList poleVzorce)
        {
            // Uses the same window scheme as ZredukujDeleni but without a stop flag. Each pass
            // combines every non-overlapping multiplication at the deepest level, and passes
            // repeat: a, *, b, *, c becomes ab, *, c, then a single token.
            int maxZanoreni = VratMaxPocetUrovniZavorek(poleVzorce);

            int zanoreni = 0;
            int pocetPredUpravou = poleVzorce.Count;
            int pocetPredUpravou2 = 1;

            while (pocetPredUpravou != pocetPredUpravou2)
            {
                zanoreni = 0;

                if (pocetPredUpravou == pocetPredUpravou2 || poleVzorce.Count < 3)
                    return;

                pocetPredUpravou = poleVzorce.Count;

                ArrayList poleNove = new ArrayList();

                for (int i = 2; i < poleVzorce.Count; i++)
                {
                    object obj0 = poleVzorce[i - 2];
                    object obj1 = poleVzorce[i - 1];
                    object obj2 = poleVzorce[i];

                    if (!(obj0 is VzorecSI))
                    {
                        poleNove.Add(obj0);

                        if (obj0.ToString() == "(")
                            zanoreni++;
                        else if (obj0.ToString() == ")")
                            zanoreni--;

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (!(obj2 is VzorecSI))
                    {
                        poleNove.Add(obj0);

                        if (obj0.ToString() == "(")
                            zanoreni++;
                        else if (obj0.ToString() == ")")
                            zanoreni--;

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (!(obj1 is VzorecSI))
                    {
                        // zanoreni here is the bracket depth before obj0. Multiplications at
                        // shallower levels wait until inner brackets have been collapsed and the
                        // maximum depth measured on a later call has dropped.
                        if (obj1.ToString() == "*" && zanoreni == maxZanoreni)
                        {
                            string hlaska;
                            VzorecSI vzorecSI = new VzorecSI((VzorecSI)obj0, (VzorecSI)obj2, "*", out hlaska);
                            poleNove.Add(vzorecSI);

                            // Index skipping and tail copying work as in the division reducer.
                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                                poleNove.Add(poleVzorce[i]);

                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                            {
                                poleNove.Add(poleVzorce[i - 1]);
                                poleNove.Add(poleVzorce[i]);
                            }
                        }
                        else
                        {
                            poleNove.Add(obj0);

                            if (obj0.ToString() == "(")
                                zanoreni++;
                            else if (obj0.ToString() == ")")
                                zanoreni--;

                            if (i + 1 == poleVzorce.Count)
                            {
                                poleNove.Add(obj1);
                                poleNove.Add(obj2);
                            }
                        }

                        continue;
                    }

                    poleNove.Add(obj0);

                    if (obj0.ToString() == "(")
                        zanoreni++;
                    else if (obj0.ToString() == ")")
                        zanoreni--;

                    if (i + 1 == poleVzorce.Count)
                    {
                        poleNove.Add(obj1);
                        poleNove.Add(obj2);
                    }
                }

                poleVzorce = (ArrayList)poleNove.Clone();
                pocetPredUpravou2 = poleVzorce.Count;
            }
        }

        /// <summary>
        /// redukuje sčitání a odečítání
        /// </summary>
        private bool ZredukujScitaniOdcitani(ref ArrayList poleVzorce, out string chyba)
        {
            // Uses the same window scheme for '+' and '-' at the deepest level, combining left to
            // right: a, -, b, +, c first becomes (a-b), +, c and then one token on the next pass.
            int maxZanoreni = VratMaxPocetUrovniZavorek(poleVzorce);

            int zanoreni = 0;
            int pocetPredUpravou = poleVzorce.Count;
            int pocetPredUpravou2 = 1;
            // chyba starts empty, so a true result always comes with an empty message.
            chyba = "";

            while (pocetPredUpravou != pocetPredUpravou2)
            {
                if (pocetPredUpravou == pocetPredUpravou2 || poleVzorce.Count < 3)
                    return true;

                pocetPredUpravou = poleVzorce.Count;

                ArrayList poleNove = new ArrayList();

                zanoreni = 0;

                for (int i = 2; i < poleVzorce.Count; i++)
                {
                    object obj0 = poleVzorce[i - 2];
                    object obj1 = poleVzorce[i - 1];
                    object obj2 = poleVzorce[i];

                    if (!(obj0 is VzorecSI))
                    {
                        poleNove.Add(obj0);

                        if (obj0.ToString() == "(")
                            zanoreni++;
                        else if (obj0.ToString() == ")")
                            zanoreni--;

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (!(obj2 is VzorecSI))
                    {
                        poleNove.Add(obj0);

                        if (obj0.ToString() == "(")
                            zanoreni++;
                        else if (obj0.ToString() == ")")
                            zanoreni--;

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (!(obj1 is VzorecSI))
                    {
                        if (obj1.ToString() == "+" && zanoreni == maxZanoreni)
                        {
                            // The constructor reports an incompatible pair through chyba. Any
                            // non-empty text stops the reduction at once, and the caller returns
                            // false.
                            VzorecSI vzorecSI = new VzorecSI((VzorecSI)obj0, (VzorecSI)obj2, "+", out chyba);

                            if (chyba.Length > 0)
                                return false;

                            poleNove.Add(vzorecSI);

                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                                poleNove.Add(poleVzorce[i]);

                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                            {
                                poleNove.Add(poleVzorce[i - 1]);
                                poleNove.Add(poleVzorce[i]);
                            }
                        }
                        else if (obj1.ToString() == "-" && zanoreni == maxZanoreni)
                        {
                            // Subtraction is handled exactly like addition, including the failure
                            // check and the index skipping.
                            VzorecSI vzorecSI = new VzorecSI((VzorecSI)obj0, (VzorecSI)obj2, "-", out chyba);

                            if (chyba.Length > 0)
                                return false;

                            poleNove.Add(vzorecSI);

                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                                poleNove.Add(poleVzorce[i]);

                            i++;

                            if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                            {
                                poleNove.Add(poleVzorce[i - 1]);
                                poleNove.Add(poleVzorce[i]);
                            }
                        }
                        else
                        {
                            poleNove.Add(obj0);

                            if (obj0.ToString() == "(")
                                zanoreni++;
                            else if (obj0.ToString() == ")")
                                zanoreni--;

                            if (i + 1 == poleVzorce.Count)
                            {
                                poleNove.Add(obj1);
                                poleNove.Add(obj2);
                            }
                        }

                        continue;
                    }

                    poleNove.Add(obj0);

                    if (obj0.ToString() == "(")
                        zanoreni++;
                    else if (obj0.ToString() == ")")
                        zanoreni--;

                    if (i + 1 == poleVzorce.Count)
                    {
                        poleNove.Add(obj1);
                        poleNove.Add(obj2);
                    }
                }

                poleVzorce = (ArrayList)poleNove.Clone();
                pocetPredUpravou2 = poleVzorce.Count;
            }

            return true;
        }

        /// <summary>
        /// redukuje závorky
        /// </summary>
        private void ZredukujZavorky(ref ArrayList poleVzorce)
        {
            // Passes repeat until the count stops changing, so nested brackets unwrap one layer
            // per pass: (, (, a, ), ) becomes (, X, ) and then a single token.
            int pocetPredUpravou = poleVzorce.Count;
            int pocetPredUpravou2 = 1;

            while (pocetPredUpravou != pocetPredUpravou2)
            {
                if (pocetPredUpravou == pocetPredUpravou2 || poleVzorce.Count < 3)
                    return;

                pocetPredUpravou = poleVzorce.Count;

                ArrayList poleNove = new ArrayList();

                // Unlike the operator reducers, no depth is tracked here: any '(' quantity ')'
                // triple is collapsed wherever it appears.
                for (int i = 2; i < poleVzorce.Count; i++)
                {
                    object obj0 = poleVzorce[i - 2];
                    object obj1 = poleVzorce[i - 1];
                    object obj2 = poleVzorce[i];

                    // The three checks below let through only windows of the form non-quantity,
                    // quantity, non-quantity. Every other window copies obj0 and moves on.
                    if (obj0 is VzorecSI)
                    {
                        poleNove.Add(obj0);

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (!(obj1 is VzorecSI))
                    {
                        poleNove.Add(obj0);

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    if (obj2 is VzorecSI)
                    {
                        poleNove.Add(obj0);

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }

                        continue;
                    }

                    // An operator in either outer place, as in "+ a )", is copied through, and
                    // only a real bracket pair collapses.
                    if (obj0.ToString() == "(" && obj2.ToString() == ")")
                    {
                        // The enclosed quantity is replaced by a new VzorecSI built with the bool
                        // constructor, not passed on unchanged.
                        VzorecSI vzorecSI = new VzorecSI((VzorecSI)obj1, true);

                        poleNove.Add(vzorecSI);

                        // Index skipping and tail copying work as in the division reducer.
                        i++;

                        if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                            poleNove.Add(poleVzorce[i]);

                        i++;

                        if (i + 1 == poleVzorce.Count) // pokud se natáhne o dva prvky dál, musi dojit k pridani noveho objektu na konci
                        {
                            poleNove.Add(poleVzorce[i - 1]);
                            poleNove.Add(poleVzorce[i]);
                        }
                    }
                    else
                    {
                        poleNove.Add(obj0);

                        if (i + 1 == poleVzorce.Count)
                        {
                            poleNove.Add(obj1);
                            poleNove.Add(obj2);
                        }
                    }
                }

                // Through ref the caller's variable now points to the rebuilt list, and the count
                // comparison decides whether another pass is needed.
                poleVzorce = (ArrayList)poleNove.Clone();
                pocetPredUpravou2 = poleVzorce.Count;
            }
        }
    }
}

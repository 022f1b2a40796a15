/*
 * Assembles an output DXF from a full template text and a list of entity blocks. It keeps the
 * template's text up to the ENTITIES header and from the closing ENDSEC on, drops the template's
 * own entities and inserts the blocks in between. Each block gets new handles counted upward in
 * hex from the header's $HANDSEED value. The old-to-new pairs then rewrite HATCH boundary and
 * ACAD_REACTORS references in the same block, and the next free handle is written back to
 * $HANDSEED. The result is written in code page 1250, replacing any existing file.
 */
using System;
using System.Text;
using System.IO;
namespace obrazce
{
    public class jsDxfSablony
    {
        // sklada vystupni DXF ze vzoru a transformovanych entit a aktualizuje handly

        private string m_strVzor;

        /// <summary>
        /// strVzor is the whole template text, not a path; it is only read, so one instance can
        /// save several times.
        /// </summary>
        public jsDxfSablony(string strVzor)
        {
            m_strVzor = strVzor;
        }

        /// <summary>
        /// bPoleMaTexty chooses how list items are read: false means each item is a jsDxf whose
        /// transformed entity text is taken, true means each item already is entity text. Items are
        /// keyed by their list index as a string.
        /// </summary>
        public bool Uloz(bool bPoleMaTexty, System.Collections.ArrayList listDxfSablon, string cestaVykresu)
        {
            int lenSeznamuDxfSablon = listDxfSablon.Count;
            string  strTransformovanyVysledek = null;
            jsDxf dxfSablona = null;

            // naplneni mapy transformovanymi entitami dle jejich indexu v poli

            System.Collections.Hashtable mapaTransformovanychEntit = new System.Collections.Hashtable();

            for (int i = 0; i < lenSeznamuDxfSablon; i++)
            {
                if (!bPoleMaTexty)
                {
                    dxfSablona = (jsDxf)listDxfSablon[i];
                    strTransformovanyVysledek = dxfSablona.VratTransformovaneEntity();
                }
                else // seznam obsahuje primo texty entit
                {
                    strTransformovanyVysledek = (string)listDxfSablon[i];
                }

                // Hashtable enumeration order is not defined, so UlozWork is not guaranteed to
                // write the blocks in list order.
                mapaTransformovanychEntit.Add(i.ToString(), strTransformovanyVysledek);
            }
            return UlozWork(dxfSablona, cestaVykresu, mapaTransformovanychEntit);
        }


        private bool UlozWork(jsDxf dxfSablona, string cestaVykresu, System.Collections.Hashtable mapaTransformovanychEntit)
        {
            string strPredEntitami = null, strZaEntitami = null;

            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            string strSablona_copy;

            strSablona_copy = m_strVzor;

            // pocatek sekce entit

            int pocAsci = PocatekSekceEntitDxf(ref strSablona_copy);

            // A template without an entities section or its closing ENDSEC produces no file and
            // returns false.
            if (pocAsci == -1) return false;

            int konAsci = KonecSekceEntitDxf(ref strSablona_copy, pocAsci);

            if (konAsci == -1) return false;

            int pocetZnaku = strSablona_copy.Length;


            // The head ends just past 'ENTITIES\r\n' and the tail starts at '  0\r\nENDSEC', so
            // the inserted blocks must themselves begin with '  0' records.
            strPredEntitami = strSablona_copy.Substring(0, pocAsci);// cast pred entitami

            // cast za entitami

            strZaEntitami = strSablona_copy.Substring(konAsci, pocetZnaku - konAsci);

            // Read before any block is processed; this value is the first handle given out.
            string strHandle = VratHandleZeSouboru(strSablona_copy);

            builder.Append(strPredEntitami);

            // use iterator to iterate hashtable 

            System.Collections.IDictionaryEnumerator enumerator = mapaTransformovanychEntit.GetEnumerator();

            string strTransformovaneEntity = "";

            while (enumerator.MoveNext())
            {
                strTransformovaneEntity = (string)enumerator.Value;
                // strHandle is passed by ref and advanced per handle, so numbering continues
                // across blocks: with seed A0 and two blocks of three handles each, the first
                // block gets A0 to A2 and the second A3 to A5.
                AktualizujHandleTransformovanychEntit(ref strHandle, ref strTransformovaneEntity);
                builder.Append(strTransformovaneEntity);
            }

            builder.Append(strZaEntitami);

            string strVystupniDxf = builder.ToString();

            // strHandle is now the next unused value (A6 in the example above), which replaces the
            // $HANDSEED value.
            ZapisHandleDoSouboru(ref strVystupniDxf, strHandle);
            // zapis souboru
            try
            {
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);

                // Passing false overwrites an existing file; any exception while encoding or
                // writing makes the method return false.
                using (StreamWriter outputFile = new StreamWriter(cestaVykresu, false, enc))
                {
                    outputFile.Write(strVystupniDxf);
                }


                return true;

            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Returns the index just past the first 'ENTITIES\r\n', or -1, as in jsDxf.
        /// </summary>
        private int PocatekSekceEntitDxf(ref string strSoubor)
        {

            string strMarkerEntit = "ENTITIES\r\n";

            int currPosition = strSoubor.IndexOf(strMarkerEntit, 0);

            if (currPosition == -1) return -1;

            currPosition += strMarkerEntit.Length;

            return currPosition;

        }

        /// <summary>
        /// Points at the '  0' line before ENDSEC, so the tail keeps the ENDSEC record.
        /// </summary>
        private int KonecSekceEntitDxf(ref string strSoubor, int startSekce)
        {

            string strMarkerEntit0 = "  0\r\nENDSEC";

            return strSoubor.IndexOf(strMarkerEntit0, startSekce);
        }



        /// <summary>
        /// Reads the value two lines below '$HANDSEED' (the name line, then the code 5 line, then
        /// the value); the end stops one before '\n' to drop the '\r'. Example: '$HANDSEED\r\n
        /// 5\r\nA3F\r\n' returns 'A3F'. Returns null when the variable is absent.
        /// </summary>
        private string VratHandleZeSouboru(string strSoubor)
        {
            int poziceHandseed = strSoubor.IndexOf("$HANDSEED");

            if (poziceHandseed == -1)
                return null;

            int pocatekHandlu = strSoubor.IndexOf("\n", poziceHandseed) + 1;

            pocatekHandlu = strSoubor.IndexOf("\n", pocatekHandlu) + 1;
            int konecHandlu = strSoubor.IndexOf("\n", pocatekHandlu) - 1;

            return strSoubor.Substring(pocatekHandlu, konecHandlu - pocatekHandlu);
        }

        // Handle z radku za $HANDSEED je vstupni, po praci se vraci dalsi volny handle

        private void AktualizujHandleTransformovanychEntit(ref string strHandle, ref string transformovaneEntity)
        {   /*pouzivame mapu ve ktere ukladame predchazejici handly a k nim
              * se vztahujici nove handly*/

            System.Collections.Hashtable handly = new System.Collections.Hashtable();

            // promena obsahujici predchazejici handle
            string strHandleOld = "";
            // skipovana cast
            string strStringSkip;
            // StringBuilder mutable string
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();

            int currMarkerPos, currMarkerPosEnd;

            // Group code 5 (handle) marker with two leading spaces; each value after it is
            // replaced by strHandle, which is then incremented.
            string markInitKod5 = "\r\n  5\r\n";
            string markEndKodX = "\r\n";

            // stanoveni maxima

            int maxIndex = transformovaneEntity.Length;

            int currInitMarkPos = 0;

            while (true)
            {
                // vyhledani prvniho indexu

                currMarkerPos = transformovaneEntity.IndexOf(markInitKod5, currInitMarkPos);

                // pokud je mark v indexu

                if (currMarkerPos == -1) // nenalezeno, cyklus konci
                {
                    // The text after the last code 5 line is copied unchanged.
                    stringbuilder.Append(transformovaneEntity.Substring(currInitMarkPos, maxIndex - currInitMarkPos));
                    break;
                }

                currMarkerPos += markInitKod5.Length;

                currMarkerPosEnd = transformovaneEntity.IndexOf(markEndKodX, currMarkerPos);

                // nalezena entita pred aktualizaci

                strStringSkip = transformovaneEntity.Substring(currInitMarkPos, currMarkerPos - currInitMarkPos);

                stringbuilder.Append(strStringSkip);

                // The old value becomes the map key, and only its first occurrence is mapped, so
                // if two entities in a block share a handle, references resolve to the first one's
                // new handle.
                strHandleOld = transformovaneEntity.Substring(currMarkerPos, currMarkerPosEnd - currMarkerPos);

                strHandleOld.Replace(" ","");

                // pouziti aktualni handle na aktualizaci handle v entite 

                stringbuilder.Append(strHandle);

                // mapovani 

                if (!handly.Contains(strHandleOld))
                {
                    handly.Add(strHandleOld, strHandle);
                }

                VratDalsiHandleHex(ref strHandle);

                // The search resumes at the value's CRLF because the next marker itself begins
                // with CRLF.
                currInitMarkPos = currMarkerPosEnd;
            }

            transformovaneEntity = stringbuilder.ToString();

            // Both reference passes run after every handle in this block is renumbered, so the map
            // holds only this block's pairs.
            AktualizujHandleHatch(ref transformovaneEntity, handly);

            AktualizujHandleReactors(ref transformovaneEntity, handly);
        }



        /// <summary>
        /// For each '{ACAD_REACTORS' group, rewrites the run of consecutive '330' lines after it
        /// through the map and keeps any value the map lacks. Example with map B1 to C7:
        /// '330\r\nB1\r\n330\r\n1F\r\n102\r\n' becomes '330\r\nC7\r\n330\r\n1F\r\n', and copying
        /// resumes at the '102' line.
        /// </summary>
        private void AktualizujHandleReactors(ref string transformovaneEntity, System.Collections.Hashtable mapaHandlu)
        {

            /*pouzivame mapu ve ktere jsou predchazejici handly a k nim
             * se vztahujici nove handly*/

            string markReactors = "{ACAD_REACTORS\r\n";
            string markKonecRadku = "\r\n";
            string markKod330 = "330\r\n";

            int currInitMarkPos = 0;
            int currMarkPos, currMarkPosEnd;// lokalni markery
            int currKonecHandlu = 0;

            int currMarkerPosEnd = 0;
            int currMarkerPosEnd2;

            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            string strskip = "";
            string strHandleOld = "";
            string strHandleNew = "";
            string strPoleReactoru = "";

            int maxIndex = transformovaneEntity.Length;


            while (true)
            {
                currMarkPos = transformovaneEntity.IndexOf(markReactors, currInitMarkPos);

                if (currMarkPos == -1) // neni, zbytek se pripoji
                {
                    stringbuilder.Append(transformovaneEntity.Substring(currInitMarkPos, maxIndex - currInitMarkPos));
                    transformovaneEntity = stringbuilder.ToString();
                    return;
                }

                currMarkPosEnd = currMarkPos;
                currMarkerPosEnd2 = -1;
                strPoleReactoru = "";


                while (true)
                {
                    if (currMarkerPosEnd2 == -1)
                    {
                        // This is the first 330 after the marker; everything before it, including
                        // the marker, is copied as it is.
                        currMarkPos = transformovaneEntity.IndexOf(markKod330, currMarkPosEnd);
                        currMarkerPosEnd = currMarkPos;
                    }
                    else 
                    {
                        currMarkPos = transformovaneEntity.IndexOf(markKod330, currMarkerPosEnd2);
                        int mrkDalsi = transformovaneEntity.IndexOf(markKonecRadku, currMarkerPosEnd2);
                        mrkDalsi += markKonecRadku.Length;

                        // The run ends when the next '330\r\n' does not begin the line right after
                        // the current value, allowing one character of slack.
                        if (currMarkPos > mrkDalsi + 1)
                        {
                            break;
                        }


                    }

                    // The run also ends when no further 330 occurs anywhere.
                    if (currMarkPos == -1)
                    {
                        break;
                    }

                    currMarkPos += markKod330.Length;
                    currKonecHandlu = transformovaneEntity.IndexOf(markKonecRadku, currMarkPos);

                    // The old value is the whole line after '330'; Hashtable returns null for a
                    // missing key, and the ?? below then keeps the old value.
                    strHandleOld = transformovaneEntity.Substring(currMarkPos, currKonecHandlu - currMarkPos);

                    currKonecHandlu += markKonecRadku.Length;

                    if (strHandleOld.IndexOf(markKonecRadku) != -1)
                    {
                        break;
                    }

                    strHandleOld.Replace(" ", "");

                    // string type based on map

                    strHandleNew = (string)mapaHandlu[strHandleOld] ?? strHandleOld;

                    strPoleReactoru += markKod330;

                    strPoleReactoru += strHandleNew;

                    strPoleReactoru += markKonecRadku;

                    // The next search starts at this value, so a later 330 is accepted only if it
                    // begins the very next line.
                    currMarkerPosEnd2 = currMarkPos;
                }

                // Copies up to the first 330 of the group, then the rebuilt lines; currKonecHandlu
                // points past the last value's CRLF, where copying resumes.
                strskip = transformovaneEntity.Substring(currInitMarkPos, currMarkerPosEnd - currInitMarkPos);

                stringbuilder.Append(strskip);

                stringbuilder.Append(strPoleReactoru);

                currInitMarkPos = currKonecHandlu;

            }
        }

  
        /// <summary>
        /// For each 'HATCH' text, finds the next ' 97' line (number of source boundary objects) and
        /// rewrites the consecutive '330' lines right after its value through the map. There is no
        /// fallback here: a handle missing from the map gives a null lookup, and appending null
        /// adds nothing, so the value line comes out empty.
        /// </summary>
        private void AktualizujHandleHatch(ref string transformovaneEntity, System.Collections.Hashtable mapaHandlu)
        {

            /*pouzivame mapu ve ktere jsou predchazejici handly a k nim
             * se vztahujici nove handly*/

            string markHatch = "HATCH";
            string markKod97 = " 97\r\n";
            string markKonecRadku = "\r\n";
            string markKod330 = "330\r\n";

            int	currInitMarkPos = 0;
            int currMarkPos;
            int currKonecHandlu = 0;
            int currMarkerPosEnd = 0;// lokalni markery
            int currMarkerPosEnd2;
            int currMarkKod97Pos;// lokalni markery

            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            string strskip = "";

            string strHandleOld = "";
            string strHandleNew = "";
            string strPoleKodu330 = "";

            int maxIndex = transformovaneEntity.Length;
                                     

            while (true)
            {
                currMarkPos = transformovaneEntity.IndexOf(markHatch, currInitMarkPos);

                if (currMarkPos == -1)
                {
                    stringbuilder.Append(transformovaneEntity.Substring(currInitMarkPos, maxIndex - currInitMarkPos));
                    transformovaneEntity = stringbuilder.ToString();
                    return;
                }

                currMarkKod97Pos = transformovaneEntity.IndexOf(markKod97, currMarkPos);


                currMarkerPosEnd2 = -1;
                strPoleKodu330 = "";

                while (true)
                {
                    if (currMarkerPosEnd2 == -1)
                    {
                        currMarkPos = transformovaneEntity.IndexOf(markKod330, currMarkKod97Pos);
                        currMarkerPosEnd = currMarkPos;
                        // mrkPrvni is the start of the line after the 97 count. If the first 330
                        // is not there or one character later, no lines are rewritten and copying
                        // resumes at that line.
                        int mrkPrvni = transformovaneEntity.IndexOf(markKonecRadku, currMarkKod97Pos + markKod97.Length) + markKonecRadku.Length;
                        if (currMarkPos == -1 || currMarkPos > mrkPrvni + 1)
                        {
                            currMarkerPosEnd = currKonecHandlu = mrkPrvni;
                            break;
                        }
                    }
                    else
                    {
                        currMarkPos = transformovaneEntity.IndexOf(markKod330, currMarkerPosEnd2);
                        int mrkDalsi = transformovaneEntity.IndexOf(markKonecRadku, currMarkerPosEnd2);
                        mrkDalsi += markKonecRadku.Length;

                        if (currMarkPos > mrkDalsi + 1)
                        {
                            break;
                        }


                    }
                    if (currMarkPos == -1)
                    {
                        break;
                    }

                    currMarkPos += markKod330.Length;
                    currKonecHandlu = transformovaneEntity.IndexOf(markKonecRadku, currMarkPos);

                    strHandleOld = transformovaneEntity.Substring(currMarkPos, currKonecHandlu - currMarkPos);

                    currKonecHandlu += markKonecRadku.Length;

                    if (strHandleOld.IndexOf(markKonecRadku) != -1)
                    {
                        break;
                    }
                    strHandleOld.Replace(" ", "");

                    strHandleNew = (string)mapaHandlu[strHandleOld];

                    strPoleKodu330 += markKod330;
                    strPoleKodu330 += strHandleNew;
                    strPoleKodu330 += markKonecRadku;
                    currMarkerPosEnd2 = currMarkPos;
                }

                strskip = transformovaneEntity.Substring(currInitMarkPos, currMarkerPosEnd - currInitMarkPos);

                stringbuilder.Append(strskip);

                stringbuilder.Append(strPoleKodu330);

                currInitMarkPos = currKonecHandlu;

            }
        }

        /// <summary>
        /// Puts strHandle in place of the value two lines below '$HANDSEED', at the same positions
        /// VratHandleZeSouboru uses. The tail starts at the '\r' before '\n', so the original line
        /// ending stays. If the variable is absent, the method returns false and leaves the text
        /// untouched.
        /// </summary>
        private bool ZapisHandleDoSouboru(ref string strSoubor, string strHandle)
        {
            string strVstup;
            string strVystup;

            int poziceHandseed = strSoubor.IndexOf("$HANDSEED");

            if (poziceHandseed == -1)
                return false;

            int pocatekHandlu = strSoubor.IndexOf("\n", poziceHandseed) + 1;

            pocatekHandlu = strSoubor.IndexOf("\n", pocatekHandlu) + 1;

            int konecHandlu = strSoubor.IndexOf("\n", pocatekHandlu) - 1;

            int delkaSouboru = strSoubor.Length;

            strVstup = strSoubor.Substring(0, pocatekHandlu);

            strVystup = strSoubor.Substring(konecHandlu, delkaSouboru - konecHandlu);

            strSoubor = strVstup;

            strSoubor = strSoubor + strHandle;

            strSoubor = strSoubor + strVystup;

            return true;
        }

        /// <summary>
        /// Parses the handle as hex, adds one and formats it as uppercase hex without leading
        /// zeros, so '1FF' becomes '200'. A value of more than eight hex digits makes int.Parse
        /// throw OverflowException.
        /// </summary>
        private void VratDalsiHandleHex(ref string oldHandle)
        {
            int cisloHandlu = int.Parse(oldHandle, System.Globalization.NumberStyles.AllowHexSpecifier);

            cisloHandlu++;

            oldHandle = string.Format("{0:X}", cisloHandlu);
        }
    }
}

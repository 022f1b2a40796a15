/*
 * Loads a DXF template, cuts out the text between the ENTITIES header and its ENDSEC, and records
 * the layer names (group code 8) and the @-prefixed variable names found in TEXT entities.
 * OtevriDxf is the entry point: it clears the variable list, then NactiEntityDoStringu reads the
 * file in code page 1250, slices the section and runs both scanners. Other methods work on
 * m_strTransformovaneEntity, shifting code 10/11 and 20/21 values and dropping entities by layer,
 * and VratTransformovaneEntity returns it. All searches are exact substring matches, so the file
 * must use CRLF line breaks and the group-code padding written into the markers.
 */
using System;
using System.Text;
using System.IO;

namespace obrazce
{
    public class jsDxf
    {
        /// <summary>
        /// The template path, used by OtevriDxf for reading and returned by VratCestu.
        /// </summary>
        private string m_strCestaSablony;
        /// <summary>
        /// Raw text of the entities section; OtevriDxf empties it and each successful read appends
        /// to it.
        /// </summary>
        private string m_strObecneEntity;
        /// <summary>
        /// Entity text that PosunEntity and VynechHladiny rebuild and replace in place;
        /// VratTransformovaneEntity returns it and Zavri empties it.
        /// </summary>
        private string m_strTransformovaneEntity;
        /// <summary>
        /// Single-character markers set once in the constructor and used by ParseRadekTextu to
        /// split a code 1 text value into pieces.
        /// </summary>
        private string m_strTextZnak;
        private string m_strVariableZnak;
        private string m_strPrekladZnak;
        private string m_strAjPrekladZnak;
        private string m_strCjPrekladZnak;
        private string m_strRjPrekladZnak;
        private string m_strNjPrekladZnak;

        private string m_strRuskyFont;
        private string m_strNemeckyFont;

        /// <summary>
        /// Caller-supplied identifier, only stored and returned by VratID.
        /// </summary>
        private long m_ID;

        /// <summary>
        /// Distinct variable names without their @ or two-character prefix, in first-seen order.
        /// The layer list below holds distinct code 8 values and, unlike this list, is never
        /// cleared by OtevriDxf or Zavri.
        /// </summary>
        private System.Collections.ArrayList m_listPromennych = new System.Collections.ArrayList();
        private System.Collections.ArrayList m_listHladin = new System.Collections.ArrayList();
        // konstruktor

        public jsDxf(string cestaSablony, long ID)
        {
            m_ID = ID;
            m_strCestaSablony = cestaSablony;

            // dobre je si ulozit v zaznamech znak odlisujici promenou

            m_strVariableZnak = "@";

            // '$' only ends a piece. The four characters set below work as language prefixes
            // directly after '@', and anywhere else in a text they also end a piece.
            m_strPrekladZnak = "$";

            // znak, ktery ve vzoru oznacuje plain text

            m_strTextZnak = "#";

            // prefixove znaky pro verze prekladu

            m_strAjPrekladZnak = "&";
            m_strCjPrekladZnak = ">";
            m_strNjPrekladZnak = "*";
            m_strRjPrekladZnak = "<";

            m_strRuskyFont = "Rusky";
            m_strNemeckyFont = "Nemecky";
        }

        public long VratID()
        {
            return m_ID;
        }

        public string VratCestu()
        {
            return m_strCestaSablony;
        }

        // nacteni sablony

        public bool OtevriDxf()
        {
            // Only the variable list and the entity text are reset; m_listHladin keeps names from
            // earlier reads, so reopening accumulates layers.
            m_listPromennych.Clear();
            m_strObecneEntity = "";
            return NactiEntityDoStringu(ref m_strCestaSablony);
        }

        // extrakce entit v ASCII formatu ze souboru DXF  

        private bool NactiEntityDoStringu(ref string cestaDxf)
        {
            try
            {
                // cteni souboru v kodove strance 1250
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding(1250);
                // Any exception while opening or reading, including a missing file, is caught
                // below and turned into a false result.
                using (System.IO.StreamReader sr = new StreamReader(cestaDxf, enc))
                {

                    string strSablona = sr.ReadToEnd();
                    // The start index lies just past the 'ENTITIES\r\n' line, so the slice begins
                    // at the first entity's '  0' line.
                    int pocAsci = PocatekSekceEntitDxf(ref strSablona);

                    if (pocAsci == -1) return false;

                    // The closing '  0\r\nENDSEC' is searched from the start index, so an ENDSEC
                    // of an earlier section is not taken; the slice stops before it.
                    int konAsci = KonecSekceEntitDxf(ref strSablona, pocAsci);

                    if (konAsci == -1) return false;

                    string strEnts = strSablona.Substring(pocAsci, konAsci - pocAsci);

                    // The text is appended, not assigned; because OtevriDxf empties the string
                    // first, one read leaves exactly this section.
                    m_strObecneEntity += strEnts;

                    // An empty section skips both scanners, leaving the lists as they were.
                    if (strEnts.Length > 0)
                    {
                        NactiPromenneZeStringuDoMapy(ref strEnts);
                        NactiHladinyZeStringuDoMapy(strEnts);
                    }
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

        // nacita seznam hladin (layers), ve kterych entity lezi

        private void NactiHladinyZeStringuDoMapy(string strEntit)
        {
            // Group code 8 (layer) as written with two leading spaces; the layer name is the
            // following line.
            string hlInitMark = "  8\r\n";// kod skupiny 8 = hladina
            string hlJustMark = "\r\n";// zalomeni radku
            int currInitPos = 0;

            while (true)
            {
                // Each search starts at the previous value, so every code 8 line in the section is
                // visited once; JeHladinaVListu filters duplicates with a linear scan.
                currInitPos = strEntit.IndexOf(hlInitMark, currInitPos);
                if (currInitPos == -1) break; // nenalezeno, cyklus konci
                currInitPos += hlInitMark.Length;

                int currFinishPos = strEntit.IndexOf(hlJustMark, currInitPos);
                if (currFinishPos == -1) break; // nenalezeno, cyklus konci

                string strHladina = strEntit.Substring(currInitPos, currFinishPos - currInitPos);

                if (!JeHladinaVListu(strHladina, m_listHladin))
                    m_listHladin.Add(strHladina);
            }

        }

        /// <summary>
        /// For each '\r\nTEXT\r\n' this method takes the next code 1 value and splits it with
        /// ParseRadekTextu into pieces that each begin with a marker. A piece starting with '@' and
        /// longer than one character gives a name. Example: '@&amp;NAZEV#mm' splits into
        /// '@&amp;NAZEV' and '#mm'; the first gives NAZEV after its two-character prefix, and the
        /// second is ignored.
        /// </summary>
        private void NactiPromenneZeStringuDoMapy(ref string strEntit)
        {
            /*promenna se hleda v entitach TEXT v hodnote skupiny 1,
             zacina znakem @ a muze mit prefix prekladu.
            */

            string initMark = "\r\nTEXT\r\n";
            string mark = "\r\n  1\r\n";
            string justMark = "\r\n";// zalomeni radku
            int currInitPos = 0;

            while (true)
            {
                // Searching from one past the previous TEXT match moves on to the next TEXT
                // entity.
                int currMarkPos = strEntit.IndexOf(initMark, currInitPos + 1);
                if (currMarkPos == -1) break; // nenalezeno , cyklus konci
                currInitPos = currMarkPos;

                // This search is not bounded to the current entity; it takes the next code 1 line
                // anywhere after the TEXT marker.
                currMarkPos = strEntit.IndexOf(mark, currMarkPos);

                currMarkPos += mark.Length;

                int currMarkPosEnd = strEntit.IndexOf(justMark, currMarkPos);

                // Each ParseRadekTextu call removes the returned piece from strText, so the inner
                // loop ends after the last piece, everything from the final marker on, is taken.
                string strText = strEntit.Substring(currMarkPos, currMarkPosEnd - currMarkPos);
                /*Provedeme postupnou extrakci podretezcu, postupujeme od leva, pokud
                 * nenajde nic konci se cyklus s nejlevejsim nalezenym substringem*/

                while (strText.Length != 0)
                {
                    string cutLeft;

                    // extrakce podretezcu zleva string

#region Hledani podretezcu v textovem radku

                    cutLeft = ParseRadekTextu(ref strText);
                    // zjisteni toho, jestli se neco vystriha jako promenna

                    string textVariable;

                    // Only pieces whose first character is '@' are considered; pieces led by '#',
                    // '$' or a language character are skipped.
                    int variable = cutLeft.Substring(0, 1).CompareTo(m_strVariableZnak);

                    // A lone '@' is not a variable. With a language prefix the name starts at
                    // index 2, so '@>DELKA' gives DELKA; otherwise it starts at 1, so '@SIRKA'
                    // gives SIRKA. A bare '@&' gives an empty name, which is still stored.
                    if (cutLeft.Length > 1 && variable == 0)
                    {
                        // varianta pro prekladove stringy s 2 znakovym prefixem (@&, @>, @*, @<)
                        if (cutLeft.Substring(1, 1).CompareTo(m_strAjPrekladZnak) == 0 || cutLeft.Substring(1, 1).CompareTo(m_strCjPrekladZnak) == 0 || cutLeft.Substring(1, 1).CompareTo(m_strNjPrekladZnak) == 0 || cutLeft.Substring(1, 1).CompareTo(m_strRjPrekladZnak) == 0)
                        {
                            textVariable = cutLeft.Substring(2, cutLeft.Length - 2);
                        }

                        else // varianta s 1 znakovym prefixem (@)
                        {
                            textVariable = cutLeft.Substring(1, cutLeft.Length - 1);
                        }
                        // A linear duplicate check keeps each name once, in order of first
                        // appearance.
                        bool bJeVSeznamu = false;

                        for (int i = 0; i < m_listPromennych.Count; i++)
                        {
                            if ((string)m_listPromennych[i] == textVariable)
                            {
                                bJeVSeznamu = true;
                                break;
                            }
                        }
                        if (!bJeVSeznamu)
                        {
                            m_listPromennych.Add(textVariable);
                        }
                    }

#endregion
                }
            }
        }

        /// <summary>
        /// Returns the index just past the first 'ENTITIES\r\n', or -1 if it does not occur.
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
        /// Returns the index of the '  0' line before ENDSEC, or -1; slicing up to it leaves the
        /// ENDSEC record out.
        /// </summary>
        private int KonecSekceEntitDxf(ref string strSoubor, int startSekce)
        {

            string strMarkerEntit0 = "  0\r\nENDSEC";

            return strSoubor.IndexOf(strMarkerEntit0, startSekce);
        }

        private string ParseRadekTextu(ref string odecitanyRadek)
        {/*extrakci provadime od leva, oddelovace jsou znaky
          * #, $, &, >, *, < a @ */

            string bezSekveni;
            int tA, tC, tN, tR, end, dollar, dvojznakAj, dvojznakCj, dvojznakRj, dvojznakNj;

            // Starting at 1 skips the marker that begins the current piece; from 0 every search
            // would hit index 0 and return an empty piece each time.
            int offsetI = 1; // pocatecni pozice hledani na radku

            // dvojznakove prefixy na zacatku radku

            dvojznakAj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strAjPrekladZnak, 0);
            dvojznakCj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strCjPrekladZnak, 0);
            dvojznakNj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strNjPrekladZnak, 0);
            dvojznakRj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strRjPrekladZnak, 0);

            // prefix na zacatku radku se preskakuje

            if (dvojznakAj == 0 || dvojznakCj == 0 || dvojznakNj == 0 || dvojznakRj == 0)
            {
                // When the text starts with '@' plus a language character, starting at 2 keeps
                // that character from being read as the next delimiter, so '@&NAZEV#mm' yields
                // '@&NAZEV' rather than '@'.
                offsetI = 2;
            }



            dollar = odecitanyRadek.IndexOf(m_strPrekladZnak, offsetI);
            tR = odecitanyRadek.IndexOf(m_strRjPrekladZnak, offsetI);
            tN = odecitanyRadek.IndexOf(m_strNjPrekladZnak, offsetI);
            tA = odecitanyRadek.IndexOf(m_strAjPrekladZnak, offsetI);
            tC = odecitanyRadek.IndexOf(m_strCjPrekladZnak, offsetI);

            dvojznakAj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strAjPrekladZnak, offsetI);
            dvojznakCj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strCjPrekladZnak, offsetI);
            dvojznakNj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strNjPrekladZnak, offsetI);
            dvojznakRj = odecitanyRadek.IndexOf(m_strVariableZnak + m_strRjPrekladZnak, offsetI);

            // hledame nejlevejsi prekladovy znak

            end = dollar;

            // After these four checks, end holds the smallest non-negative index among '$', '>',
            // '*', '&' and '<', or -1 if none occurs.
            if (tC != -1)
            {
                if (tC < end || end == -1)
                {
                    end = tC;
                }

            }

            if (tN != -1)
            {
                if (tN < end || end == -1)
                {
                    end = tN;
                }

            }

            if (tA != -1)
            {
                if (tA < end || end == -1)
                {
                    end = tA;
                }

            }

            if (tR != -1)
            {
                if (tR < end || end == -1)
                {
                    end = tR;
                }

            }

            // The '#' position is kept apart and combined below with end and the '@' position.
            int textZnak = odecitanyRadek.IndexOf(m_strTextZnak, offsetI);

            // detekce nejlevejsi promenne

            int lenTrojznak = 0;
            int jePromenna = 0;
            int myEnd;

            int variable = odecitanyRadek.IndexOf(m_strVariableZnak, offsetI);

            if (dvojznakAj != -1)
            {

                if (dvojznakAj <= variable || variable == -1)
                {
                    variable = dvojznakAj;
                    lenTrojznak = 1;
                }

            }

            if (dvojznakCj != -1)
            {

                if (dvojznakCj <= variable || variable == -1)
                {
                    variable = dvojznakCj;
                    lenTrojznak = 1;
                }

            }

            if (dvojznakNj != -1)
            {

                if (dvojznakNj <= variable || variable == -1)
                {
                    variable = dvojznakNj;
                    lenTrojznak = 1;
                }

            }

            if (dvojznakRj != -1)
            {

                if (dvojznakRj <= variable || variable == -1)
                {
                    variable = dvojznakRj;
                    lenTrojznak = 1;
                }

            }

            // myEnd becomes the smallest of the '#', language-character and '@' positions, with -1
            // treated as absent; it is the cut point.
            myEnd = textZnak;

            if (end != -1)
            {
                if (end < myEnd || myEnd == -1)
                {
                    myEnd = end;
                }
            }

            if (variable != -1)
            {
                if (variable < myEnd || myEnd == -1)
                {
                    myEnd = variable;
                    jePromenna = lenTrojznak;
                }
            }

            // With no marker left, the whole rest is the last piece, minus any trailing CRLF, and
            // the text is emptied so the caller's loop stops.
            if (myEnd == -1)  // nebyl nalezen, ukoncujeme, returnujeme cele co mame
            {
                bool bKonciZalomenim = false;

                if (odecitanyRadek.Length >= 2 && odecitanyRadek.Substring(odecitanyRadek.Length - 2, 2).CompareTo("\r\n") == 0)
                {
                    bKonciZalomenim = true;
                }

                if (bKonciZalomenim)
                {
                    bezSekveni = odecitanyRadek.Substring(0, odecitanyRadek.Length - 2);
                }
                else
                {
                    bezSekveni = odecitanyRadek;
                }
                odecitanyRadek = "";
                return bezSekveni;
            }

            // byl nalezen, vypreparujeme 

            bezSekveni = odecitanyRadek.Substring(0, myEnd);

            // The remainder starts with the marker found at myEnd, so the next call treats that
            // marker as its piece's prefix.
            string preparovane = odecitanyRadek.Substring(myEnd, odecitanyRadek.Length - myEnd);
            odecitanyRadek = preparovane;



            return bezSekveni;
        }


        /// <summary>
        /// Metoda vypusti ve vystupnim DXF entity vybranych hladin (layers)
        /// </summary>
        /// <param name="poleVynechanychHodnot">
        /// pole retezcu se jmeny hladin, ktere se pro vystup vynechavaji
        /// </param>
        private void VynechHladiny(System.Collections.ArrayList poleVynechanychHodnot)
        {
            //pro vyhledavani v kolekcich rozhodne nejlepe fungije hashtable
            System.Collections.Hashtable mapaVynechHlad = new System.Collections.Hashtable();

            // Hashtable.Add throws ArgumentException if a layer name occurs twice in the input
            // list.
            for (int i = 0; i < poleVynechanychHodnot.Count; i++)
            {
                mapaVynechHlad.Add((string)poleVynechanychHodnot[i], "a");
            }
            //marker zacatku entity
            string entMark = "  0\r\n";
            int currInitMarkeruPos = 0;
            int currMarkerPos = 0;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            string strEntita = "";

            bool posledniEntita = false;

            // chodíme dokola

            do
            {
                currInitMarkeruPos = currMarkerPos;
                if (currInitMarkeruPos == -1)
                    break; // nenalezeno / není, cyklus konci)

                // Entities are split at each '  0\r\n' record start; searching from one past the
                // current start finds the next entity, and the last one runs to the end of the
                // string. Example: '  0\r\nLINE…  0\r\nTEXT…' yields two chunks, each led by its
                // own '  0' line.
                currMarkerPos = m_strTransformovaneEntity.IndexOf(entMark, currInitMarkeruPos + 1);

                if (currMarkerPos == -1) // nenalezeno, posledni entita
                {
                    posledniEntita = true;
                    currMarkerPos = m_strTransformovaneEntity.Length;
                }

                strEntita = m_strTransformovaneEntity.Substring(currInitMarkeruPos, currMarkerPos - currInitMarkeruPos);

                // Only the first code 8 line in a chunk decides; a chunk with no layer line is
                // kept.
                bool jeVynechana = JeVSeznamuVynechanychHladin(strEntita, mapaVynechHlad);
                // entita ve vynechane hladine se nepridava

                if (!jeVynechana)
                {
                    builder.Append(strEntita);
                }
            }
            while (!posledniEntita);

            // Kept chunks are appended in their original order and the result replaces
            // m_strTransformovaneEntity.
            m_strTransformovaneEntity = builder.ToString();
        }

        /// <summary>
        /// Metoda jsDxf::JeVSeznamuVynechanychHladin
        /// vrací true, když hladina entity z parametru <c>strEntita</c> je v mape 
        /// <c>mapaVynechHlad</c>. 
        /// </summary>
        /// <param name="strEntita">
        /// obsah DXF entity - string
        /// </param>
        /// <param name="mapaVynechHlad">
        /// mapa vynechavanych hladin reprezentovana hash table
        /// </param>
        private bool JeVSeznamuVynechanychHladin(string strEntita, System.Collections.Hashtable mapaVynechHlad)
        {
            // presne specifikovane odsazeni, kde zacina hladina(layer)

            string hlInitMark = "  8\r\n";

            string hlJustMark = "\r\n";// zalomeni radku

            int currInitPos = 0;


            // The layer is the line after the first '  8\r\n'; the lookup is exact and
            // case-sensitive, with no trimming.
            currInitPos = strEntita.IndexOf(hlInitMark, currInitPos);

            if (currInitPos == -1) return false; // nenalezeno

            currInitPos += hlInitMark.Length;

            int currFinishPos = strEntita.IndexOf(hlJustMark, currInitPos);

            if (currFinishPos == -1) return false; // nenalezeno


            string strHladina = strEntita.Substring(currInitPos, currFinishPos - currInitPos);


            if (mapaVynechHlad.Contains(strHladina))
            {
                return true;
            }
            return false;
        }


        // gettery 

        /// <summary>
        ///  Metoda ziska seznam promennych
        /// </summary>
        /// <param name="listPromennych">slouzi k vraceni odkazu na pole promennych</param>
        public void VratSeznamPromennych(ref System.Collections.ArrayList listPromennych)
        {

            // Hands out the internal list itself, so later OtevriDxf or Zavri calls clear what the
            // caller holds, and the caller's changes alter this object's list.
            listPromennych = m_listPromennych;
        }

        public void VratSeznamHladin(ref System.Collections.ArrayList listHladin)
        {

            // Also the internal list, and this one is never cleared by this class.
            listHladin = m_listHladin; ;
        }


        public void Zavri()
        {
            // The layer list is left intact.
            m_listPromennych.Clear();
            m_strObecneEntity = "";
            m_strTransformovaneEntity = "";
        }

        public string VratTransformovaneEntity()
        {
            return m_strTransformovaneEntity;
        }

        /// <summary>
        /// Metoda posune entity v ose X o zadanou hodnotu.
        /// </summary>
        /// <param name="xPosun">
        /// hodnota posunu
        /// </param>
        private void PosunEntityX(double xPosun)//starting and end point
        {
            // Shifts every code 10 and 11 value, the X of the first and second point, in all
            // entities. The marker has exactly one space before the code, so a line written as '
            // 10' is not matched.
            string strId = "\r\n 10\r\n";
            PosunEntity(xPosun, strId);//starts
            strId = "\r\n 11\r\n";
            PosunEntity(xPosun, strId);
        }

        private void PosunEntityY(double yPosun)
        {

            // The same shift for codes 20 and 21, the matching Y values.
            string strId = "\r\n 20\r\n";

            PosunEntity(yPosun, strId);

            strId = "\r\n 21\r\n";

            PosunEntity(yPosun, strId);

        }

        /// <summary>
        /// Rebuilds m_strTransformovaneEntity by copying text up to and including each strId
        /// marker, replacing the value line after it with the shifted number, and resuming at the
        /// CRLF that ends the value. Example: '\r\n 10\r\n12.5\r\n' shifted by 3 becomes '\r\n
        /// 10\r\n15.5\r\n'.
        /// </summary>
        private void PosunEntity(double posun, string strId)
        {
            System.Text.StringBuilder stringbuilder = new System.Text.StringBuilder();
            string skipRadek;

            int currInitMarkPos = 0;
            int currMarkPos, currMarkPosEnd;

            string IDinit = strId;//starts
            string IDEnd = "\r\n";

            string radek = null;


            // The length is taken once; that is valid because the field is only replaced when the
            // loop ends.
            int poc = m_strTransformovaneEntity.Length;

            while (true)
            {
                currMarkPos = m_strTransformovaneEntity.IndexOf(IDinit, currInitMarkPos);

                if (currMarkPos == -1)
                {
                    stringbuilder.Append(m_strTransformovaneEntity.Substring(currInitMarkPos, poc - currInitMarkPos));
                    m_strTransformovaneEntity = stringbuilder.ToString();
                    return;
                }

                currMarkPos += IDinit.Length;

                currMarkPosEnd = m_strTransformovaneEntity.IndexOf(IDEnd, currMarkPos);

                skipRadek = m_strTransformovaneEntity.Substring(currInitMarkPos, currMarkPos - currInitMarkPos);

                stringbuilder.Append(skipRadek);

                radek = m_strTransformovaneEntity.Substring(currMarkPos, currMarkPosEnd - currMarkPos);

                ProvedPosun(posun, ref radek);

                stringbuilder.Append(radek);

                // The search resumes at the value's CRLF, not after it, because each marker itself
                // begins with CRLF.
                currInitMarkPos = currMarkPosEnd;
            }
        }

        private void ProvedPosun(double posun, ref string oldRadek)
        {
            double dRadek = Convert.ToDouble(oldRadek, System.Globalization.CultureInfo.InvariantCulture);

            dRadek += posun;

            oldRadek = dRadek.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private bool JeHladinaVListu(string strHladina, System.Collections.ArrayList listHladin)
        {
            // A null list counts as not containing the name; matching is exact and linear.
            if (listHladin == null) return false;

            string s;

            for (int i = 0; i < listHladin.Count; i++)
            {
                s = (string)listHladin[i];

                if (s == strHladina) return true;
            }

            return false;

        }
    }

}

/*
 * Static helpers that keep no state. They launch a file through the process API, round to about
 * six significant digits and parse numbers leniently with a fallback of zero. Others group a
 * number string in thousands, look up a string in a list and read a month from a version string.
 * The ListView sort uses JeCislo and PocetZnakuPredDesetinnouTeckou to decide whether its keys
 * compare as numbers and to zero-pad them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;

namespace melnoTix
{
    public class Global
    {
        // měřítko textů a kót pro výkres DXF (kreslí se 1:1)
        public const float TEXT_PHYScaleX = 1f;
        public const float TEXT_PHYScaleY = 1f;

        /// <summary>
        /// Starts a process for the given path through ProcessStartInfo. Any exception while
        /// creating or starting it is swallowed and turns into false, so callers learn only that it
        /// failed, not why.
        /// </summary>
        public static bool OtevriSoubor(string cesta)
        {
            bool bVrat = true;
            try
            {
                Process p = new Process();
                ProcessStartInfo pInfo = new ProcessStartInfo(cesta);
                p.StartInfo = pInfo;
                p.Start();
            }
            catch
            {
                bVrat = false;
            }
            return bVrat;
        }



        /// <summary>
        /// Rounds to about six significant digits by picking the decimal count from the magnitude.
        /// For example, 1234.56789 exceeds 1000, gets 2 decimals and becomes 1234.57, and
        /// 0.512345678 exceeds 0.1, gets 6 decimals and becomes 0.512346. The bounds are strict, so
        /// exactly 100 falls into the band above 10 and gets 4 decimals.
        /// </summary>
        public static double Zaokrouhleni(double vstup)
        {
            // -1 means no band matched. Values with a magnitude of at most 0.0001 are returned
            // unrounded unless they fall under the zero threshold checked below.
            int pocetDesetinnychCislic = -1;

            if (Math.Abs(vstup) > 100000)
                pocetDesetinnychCislic = 0;
            else
                if (Math.Abs(vstup) > 10000)
                    pocetDesetinnychCislic = 1;
            else
                        if (Math.Abs(vstup) > 1000)
                pocetDesetinnychCislic = 2;
            else
                            if (Math.Abs(vstup) > 100)
                pocetDesetinnychCislic = 3;
            else
                                if (Math.Abs(vstup) > 10)
                pocetDesetinnychCislic = 4;
            else
                                    if (Math.Abs(vstup) > 1)
                pocetDesetinnychCislic = 5;
            else
                                        if (Math.Abs(vstup) > 0.1)
                pocetDesetinnychCislic = 6;
            else
                                            if (Math.Abs(vstup) > 0.01)
                pocetDesetinnychCislic = 7;
            else
                                                if (Math.Abs(vstup) > 0.001)
                pocetDesetinnychCislic = 8;
            else
                                                    if (Math.Abs(vstup) > 0.0001)
                pocetDesetinnychCislic = 9;

            // Magnitudes under 1E-18 count as zero, which also turns tiny negative results into a
            // plain 0.
            if (Math.Abs(vstup) < 1E-18)
                return 0;


            double vysledek = vstup;
            if(pocetDesetinnychCislic >= 0)
                vysledek = Math.Round(vstup, pocetDesetinnychCislic);


            return vysledek;
        }




        /// <summary>
        /// Changes a comma decimal separator to a dot and parses with the invariant culture, so
        /// '12,5' and '12.5' both give 12.5. A null argument, text such as '1,234.5' (which becomes
        /// '1.234.5') or any other unparsable value gives 0, which looks the same as a real zero.
        /// </summary>
        public static double ToDouble(object obj)
        {
            try
            {
                return System.Convert.ToDouble(obj.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }
            return 0;          
        }

        public static float ToFloat(object obj)
        {
            try
            {
                return float.Parse(obj.ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }
            return 0f;
        }

        /// <summary>
        /// Unlike the floating-point helpers, this parses with the current culture and replaces no
        /// commas. Text with a fractional part, such as '3.5', fails and gives 0.
        /// </summary>
        public static Int32 ToInt(object obj)
        {
            try
            {
                return Convert.ToInt32(obj.ToString());
            }
            catch { };
            return 0;
        }


        
        /// <summary>
        /// Re-sorts the ListView in place. Each row's key is the joined text of the columns listed
        /// in poleSloupcuProTrideni, skipping indices beyond the row's subitems. Rows are grouped
        /// by key, the distinct keys are sorted once, and the list is rebuilt from the saved texts
        /// and Tags, so only column text and Tag survive. Keys compare as numbers only if every
        /// distinct key passes JeCislo; otherwise they sort as strings with the default comparer.
        /// Rows that share a key come back in reverse of their previous order.
        /// </summary>
        public static void SetridGridDleDefinovanychSloupcu(ArrayList poleSloupcuProTrideni, ListView lvTrideny, bool bSestupne)
        {
            // Stays true only while every distinct key seen so far is numeric. Once it is false,
            // no later key is tested.
            bool bJsouCisla = true;

            // Longest integer part among the numeric keys, which is the width every numeric key is
            // zero-padded to before sorting.
            double maximalniPocetZnakuPredDesetinnouTeckou = 0;

            if(lvTrideny.Items.Count == 0)
                return;
            double pocetZnaku;


            // Holds the distinct keys in first-seen order. tabObjekty and tabStringy map each key
            // to the Tags and the full column texts of its rows, in the same row order.
            ArrayList vzestupnePoradi = new ArrayList(0);
            Hashtable tabObjekty = new Hashtable(0);
            Hashtable tabStringy = new Hashtable(0);

            ListViewItem listViewObjekt = null;

            int i, j;
            string pomocnyString = "";
            int pocetPlatnychPozic = poleSloupcuProTrideni.Count;
            for (i = 0; i < lvTrideny.Items.Count; i++)
            {
                pomocnyString = "";
                listViewObjekt = lvTrideny.Items[i];
                for (j = 0; j < pocetPlatnychPozic; j++)
                {
                    if (listViewObjekt.SubItems.Count > (int)poleSloupcuProTrideni[j])
                        pomocnyString += listViewObjekt.SubItems[(int)poleSloupcuProTrideni[j]].Text;
                }
                ArrayList vsechnyText = new ArrayList(0);

                // Holds one text per list column, with empty strings for missing subitems, so a
                // rebuilt row has exactly as many cells as the list has columns.
                for (int poc = lvTrideny.Columns.Count, j2 = 0; j2 < poc; j2++)
                {
                    if (listViewObjekt.SubItems.Count <= j2)
                        vsechnyText.Add("");
                    else
                        vsechnyText.Add(listViewObjekt.SubItems[j2].Text);
                }

                if (vzestupnePoradi.Contains(pomocnyString) == false)
                {
                    vzestupnePoradi.Add(pomocnyString);
                    if (bJsouCisla == true)
                    {
                        // An empty key fails JeCislo because parsing '' throws, so a single row
                        // with empty sort columns makes the whole sort textual.
                        bJsouCisla = JeCislo(pomocnyString);
                        if (bJsouCisla == true)
                        {
                            pocetZnaku = PocetZnakuPredDesetinnouTeckou(pomocnyString);

                            if (maximalniPocetZnakuPredDesetinnouTeckou < pocetZnaku)
                                maximalniPocetZnakuPredDesetinnouTeckou = pocetZnaku;
                        }
                    }
                }

                if (tabObjekty.ContainsKey(pomocnyString) == true)
                {
                    ((ArrayList)tabObjekty[pomocnyString]).Add(listViewObjekt.Tag);
                }
                else
                {
                    ArrayList novyObjekt = new ArrayList(1);
                    novyObjekt.Add(listViewObjekt.Tag);
                    tabObjekty.Add(pomocnyString, novyObjekt);
                }

                if (tabStringy.ContainsKey(pomocnyString) == true)
                {
                    ((ArrayList)tabStringy[pomocnyString]).Add(vsechnyText);
                }
                else
                {
                    ArrayList novyObjekt = new ArrayList(1);
                    novyObjekt.Add(vsechnyText);
                    tabStringy.Add(pomocnyString, novyObjekt);
                }

            }
            // Copy of the keys taken before padding. It is reordered in parallel with the padded
            // keys and then becomes the final key order used for table lookups.
            object[] puvodniRetezce = vzestupnePoradi.ToArray();







            if (bJsouCisla == true)
            {
                string pomRetezec;
                for (int l = 0; l <vzestupnePoradi.Count; l++ )
                {
                    pomRetezec = (string) vzestupnePoradi[l];
                    // Pads with leading zeros until the integer part reaches the maximum width,
                    // and also while it is empty. With keys '5', '12.5' and '.5' the width is 2,
                    // giving '05', '12.5' and '00.5', which sort as strings in numeric order.
                    for (; ((PocetZnakuPredDesetinnouTeckou(pomRetezec) < maximalniPocetZnakuPredDesetinnouTeckou) || 
                           (PocetZnakuPredDesetinnouTeckou(pomRetezec) == 0)); )
                        pomRetezec = "0" + pomRetezec;
                    vzestupnePoradi[l] = pomRetezec;
                }
            }


            object[] klice = vzestupnePoradi.ToArray();
            // Array.Sort reorders puvodniRetezce to match the sorted padded keys, so the order is
            // numeric while lookups still use the unpadded keys.
            Array.Sort(klice, puvodniRetezce);
            vzestupnePoradi = new ArrayList(puvodniRetezce);


            if (bJsouCisla == true)
            {
                string pomRetezec;
                for (int l = 0; l <vzestupnePoradi.Count; l++ )
                {
                    pomRetezec = (string) vzestupnePoradi[l];
                    for (; pomRetezec.Length > 0 && ((pomRetezec.Substring(0,1) == "0") && (PocetZnakuPredDesetinnouTeckou(pomRetezec) > 1)); )
                        pomRetezec = pomRetezec.Substring(1);
                    vzestupnePoradi[l] = pomRetezec;
                }                
                
            }

            // Each rebuilt row is inserted at index 0, so the key visited last ends up at the top.
            lvTrideny.Items.Clear();
            if (bSestupne)
            {
                // Descending: keys are walked from smallest to largest, so the largest is inserted
                // last and ends up first.
                int pocPruchodu = vzestupnePoradi.Count;
                for (i = 0; i < pocPruchodu; i++)
                {
                    int pocetArraylistu = ((ArrayList)tabObjekty[(string)vzestupnePoradi[i]]).Count;

                    for (j = 0; j < pocetArraylistu; j++)
                    {
                        ListViewItem vl = lvTrideny.Items.Insert(0, ((ArrayList)((ArrayList)tabStringy[(string)vzestupnePoradi[i]])[j])[0].ToString());
                        for (int poc = ((ArrayList)((ArrayList)tabStringy[(string)vzestupnePoradi[i]])[j]).Count, j2 = 0; j2 < poc - 1; j2++)
                        {
                            vl.SubItems.Add(((ArrayList)((ArrayList)tabStringy[(string)vzestupnePoradi[i]])[j])[j2 + 1].ToString());
                        }
                        vl.Tag = ((ArrayList)tabObjekty[(string)vzestupnePoradi[i]])[j];
                    }
                }

            }
            else
            {
                // Ascending: keys are walked from largest to smallest, so the smallest ends up on
                // top.
                for (i = vzestupnePoradi.Count - 1; i >= 0; i--)
                {
                    for (j = 0; j < ((ArrayList)tabObjekty[(string)vzestupnePoradi[i]]).Count; j++)
                    {
                        ListViewItem vl = lvTrideny.Items.Insert(0, ((ArrayList)((ArrayList)tabStringy[(string)vzestupnePoradi[i]])[j])[0].ToString());
                        for (int poc = ((ArrayList)((ArrayList)tabStringy[(string)vzestupnePoradi[i]])[j]).Count, j2 = 0; j2 < poc - 1; j2++)
                        {
                            vl.SubItems.Add(((ArrayList)((ArrayList)tabStringy[(string)vzestupnePoradi[i]])[j])[j2 + 1].ToString());
                        }
                        vl.Tag = ((ArrayList)tabObjekty[(string)vzestupnePoradi[i]])[j];
                    }
                }
            }

        }

        public static bool JeCislo(object objekt)
        {
            string retezec = objekt.ToString();
            if (retezec.Length > 1)
                if ((retezec.Substring(0,1) == "0") && (retezec.Substring(1,1) != ".") && (retezec.Substring(1,1) != ","))
                    return false;
            try
            {
                Convert.ToDouble(objekt);
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Counts the characters before the first '.' or ',', or the whole length if there is
        /// neither. '12.5' gives 2, '.5' gives 0, and '-3' gives 2 because the sign counts.
        /// </summary>
        static private int PocetZnakuPredDesetinnouTeckou(string retez)
        {
            // retez je vzdy cislo
            string pomString = retez.Replace(",",".");
            int i = pomString.IndexOf(".");
            if (i == -1)
                i = pomString.Length;
            return i;

        }

        /// <summary>
        /// Expects at least three dots. The text between the first and second dot is the year
        /// offset from 2000, the text between the second and third is the month, and day 1 of that
        /// month is returned. Missing dots, non-numeric parts or an invalid month fall back to
        /// DateTime.Now.
        /// </summary>
        public static DateTime VratDatumExtrahovanyZcislaVerse(string cVerse)
        {
            try
            {
                int ind1 = cVerse.IndexOf(".");
                int ind2 = cVerse.IndexOf(".", ind1 + 1);
                int ind3 = cVerse.IndexOf(".", ind2 + 1);

                string rok = cVerse.Substring(ind1 + 1, (ind2 - ind1 - 1));
                string mesic = cVerse.Substring(ind2 + 1, (ind3 - ind2 - 1));

                // vracena hodnota je prvni den
                return new DateTime(2000 + Convert.ToInt32(rok), Convert.ToInt32(mesic), 1);
            }
            catch { }
            return DateTime.Now;
        }


        /// <summary>
        /// Splits at the first comma, or at the first dot if there is no comma, and keeps the
        /// separator with the fractional part. A space goes in every three characters of the
        /// integer part, counted from the right, so '1234567,89' becomes '1 234 567,89'.
        /// </summary>
        public static string VratCisloOddeleneMezeramiPoTisicich(string cislo)
        {
			int indCarka = cislo.IndexOf(",");
			if(indCarka < 0)
				indCarka = cislo.IndexOf(".");
			string cisloZaDesetinouCarkou = "";
			string cisloPredDesetinouCarkou = cislo;
			if(indCarka >= 0)
			{
				cisloZaDesetinouCarkou = cislo.Substring(indCarka);
				cisloPredDesetinouCarkou = cislo.Substring(0, indCarka);
			}

			
			string novyRetez = "";
			int j = 0;
			for(int i = cisloPredDesetinouCarkou.Length - 1; i >= 0; i--)
			{
				j++;
				novyRetez = cisloPredDesetinouCarkou.Substring(i, 1) + novyRetez;
				// The i > 0 check stops a leading space when the length is a multiple of three, so
				// '123456' gives '123 456'.
				if(j % 3 == 0 && i > 0)
					novyRetez = " " + novyRetez;
			}
	
			return novyRetez + cisloZaDesetinouCarkou;
		}


		/// <summary>
		/// Compares exactly and case-sensitively. A null list gives false, and every element must
		/// be a string or the foreach cast throws.
		/// </summary>
		public static bool OvereniExistenceRetezceVSeznamu(ArrayList seznam, string hodnota)
		{
			if(seznam == null)
				return false;
			foreach(string polozka in seznam)
			{
				if(polozka == hodnota)
					return true;
			}

			return false;
		}
    }





}

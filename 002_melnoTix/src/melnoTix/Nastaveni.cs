using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace melnoTix
{
    /// <summary>
    /// Uživatelské nastavení programu (údaje a stav oken). Ukládá se do textového souboru
    /// v adresáři aplikačních dat uživatele, na každém řádku jeden údaj "klic TAB hodnota".
    /// </summary>
    public static class Nastaveni
    {
        #region Konstanty

        /// <summary>
        /// Oddělovač klíče a hodnoty na řádku souboru.
        /// </summary>
        private const char TB = '\t';

        #endregion

        #region Údaje

        /// <summary>
        /// Načte údaj uložený pod zadaným klíčem. Pokud údaj uložen není, hodnota se nemění.
        /// </summary>
        /// <param name="hodnota">Načtená hodnota.</param>
        /// <param name="klic">Klíč údaje.</param>
        public static void NactiUdaj(ref string hodnota, string klic)
        {
            Hashtable mapa = NactiSoubor();
            if (mapa.ContainsKey(klic))
                hodnota = mapa[klic].ToString();
        }

        /// <summary>
        /// Uloží údaj pod zadaný klíč.
        /// </summary>
        /// <param name="hodnota">Ukládaná hodnota.</param>
        /// <param name="klic">Klíč údaje.</param>
        public static void UlozUdaj(string hodnota, string klic)
        {
            Hashtable mapa = NactiSoubor();
            mapa[klic] = hodnota;
            UlozSoubor(mapa);
        }

        #endregion

        #region Stav oken

        /// <summary>
        /// Obnoví uloženou polohu (a případně velikost) okna. Poloha se použije, jen pokud okno leží na některé obrazovce.
        /// </summary>
        /// <param name="okno">Okno, jehož stav se obnovuje (klíčem je jméno okna).</param>
        /// <param name="bPouzePoloha">true = pouze poloha, false = poloha i velikost.</param>
        public static void NactiStavOkna(Form okno, bool bPouzePoloha)
        {
            Hashtable mapa = NactiSoubor();
            int x, y, sirka, vyska;

            if (!NactiCislo(mapa, okno.Name + ".X", out x) || !NactiCislo(mapa, okno.Name + ".Y", out y))
                return;

            sirka = okno.Width;
            vyska = okno.Height;
            if (!bPouzePoloha)
            {
                int ulozenaSirka, ulozenaVyska;
                if (NactiCislo(mapa, okno.Name + ".W", out ulozenaSirka) && NactiCislo(mapa, okno.Name + ".H", out ulozenaVyska))
                {
                    sirka = ulozenaSirka;
                    vyska = ulozenaVyska;
                }
            }

            Rectangle ulozeneOkno = new Rectangle(x, y, sirka, vyska);
            bool bNaObrazovce = false;
            foreach (Screen obrazovka in Screen.AllScreens)
            {
                if (obrazovka.WorkingArea.IntersectsWith(ulozeneOkno))
                {
                    bNaObrazovce = true;
                    break;
                }
            }
            if (!bNaObrazovce)
                return;

            okno.StartPosition = FormStartPosition.Manual;
            okno.Location = new Point(x, y);
            if (!bPouzePoloha)
                okno.Size = new Size(sirka, vyska);
        }

        /// <summary>
        /// Uloží polohu (a případně velikost) okna.
        /// </summary>
        /// <param name="okno">Okno, jehož stav se ukládá (klíčem je jméno okna).</param>
        /// <param name="bPouzePoloha">true = pouze poloha, false = poloha i velikost.</param>
        public static void UlozStavOkna(Form okno, bool bPouzePoloha)
        {
            // u minimalizovaného nebo maximalizovaného okna se ukládá jeho normální poloha
            Rectangle rozmery = okno.WindowState == FormWindowState.Normal ? okno.Bounds : okno.RestoreBounds;

            Hashtable mapa = NactiSoubor();
            mapa[okno.Name + ".X"] = rozmery.X.ToString(CultureInfo.InvariantCulture);
            mapa[okno.Name + ".Y"] = rozmery.Y.ToString(CultureInfo.InvariantCulture);
            if (!bPouzePoloha)
            {
                mapa[okno.Name + ".W"] = rozmery.Width.ToString(CultureInfo.InvariantCulture);
                mapa[okno.Name + ".H"] = rozmery.Height.ToString(CultureInfo.InvariantCulture);
            }
            UlozSoubor(mapa);
        }

        #endregion

        #region Soubor s nastavením

        /// <summary>
        /// Cesta k souboru s nastavením.
        /// </summary>
        private static string CestaSouboru
        {
            get
            {
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "melnoTix"), "nastaveni.txt");
            }
        }

        /// <summary>
        /// Načte všechny údaje ze souboru s nastavením. Pokud soubor neexistuje nebo jej nelze přečíst, vrátí prázdnou mapu.
        /// </summary>
        private static Hashtable NactiSoubor()
        {
            Hashtable mapa = new Hashtable();
            try
            {
                if (!File.Exists(CestaSouboru))
                    return mapa;

                foreach (string radek in File.ReadAllLines(CestaSouboru, Encoding.UTF8))
                {
                    int indTab = radek.IndexOf(TB);
                    if (indTab <= 0)
                        continue;
                    mapa[radek.Substring(0, indTab)] = radek.Substring(indTab + 1);
                }
            }
            catch { }
            return mapa;
        }

        /// <summary>
        /// Přepíše soubor s nastavením všemi údaji z mapy.
        /// </summary>
        private static void UlozSoubor(Hashtable mapa)
        {
            StringBuilder vystup = new StringBuilder();
            ArrayList klice = new ArrayList(mapa.Keys);
            klice.Sort(StringComparer.Ordinal);
            foreach (string klic in klice)
                vystup.Append(klic + TB + mapa[klic] + Environment.NewLine);

            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(CestaSouboru));
                File.WriteAllText(CestaSouboru, vystup.ToString(), new UTF8Encoding(false));
            }
            catch { }
        }

        /// <summary>
        /// Načte z mapy celé číslo uložené pod klíčem.
        /// </summary>
        private static bool NactiCislo(Hashtable mapa, string klic, out int cislo)
        {
            cislo = 0;
            if (!mapa.ContainsKey(klic))
                return false;
            return int.TryParse(mapa[klic].ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out cislo);
        }

        #endregion
    }
}

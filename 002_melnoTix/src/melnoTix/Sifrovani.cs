using System;
using System.Text;

namespace melnoTix
{
    /// <summary>
    /// Šifrování řádků souborů s pamětí ploch, objemů a hmotností. Každý řádek se šifruje zvlášť,
    /// zašifrovaný řádek neobsahuje znaky konce řádku.
    /// </summary>
    public static class Sifrovani
    {
        /// <summary>
        /// Zašifruje řetězec (Base64 z UTF-8).
        /// </summary>
        /// <param name="retezec">Šifrovaný řetězec.</param>
        /// <returns>Zašifrovaný řetězec.</returns>
        public static string ZasifrujRetezec(string retezec)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(retezec));
        }

        /// <summary>
        /// Rozšifruje řetězec zašifrovaný metodou ZasifrujRetezec.
        /// </summary>
        /// <param name="retezec">Zašifrovaný řetězec.</param>
        /// <returns>Původní řetězec.</returns>
        public static string RozsifrujRetezec(string retezec)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(retezec));
        }
    }
}

using System;
using System.Windows.Forms;

namespace melnoTix.obrazceKontrolky
{
    /// <summary>
    /// Pomocné metody společné pro kontrolky obrazců a těles.
    /// </summary>
    public static class Nastroje
    {
        #region Zadávací pole

        /// <summary>
        /// Nastaví textové pole jako zadávací (vstupní) - lze do něj psát a prochází se tabulátorem.
        /// Prázdné pole dostane značku "?" (hodnota dosud nezadána).
        /// </summary>
        /// <param name="txb">Nastavované textové pole.</param>
        public static void NastavitTxbAktivni(TextBox txb)
        {
            txb.ReadOnly = false;
            txb.TabStop = true;
            // "?" marks a value not yet entered. It is written only into an empty field, so a
            // typed value survives a mode switch.
            if (txb.Text == "")
                txb.Text = "?";
        }

        /// <summary>
        /// Nastaví textové pole jako výsledkové (dopočítané) - pouze pro čtení a mimo pořadí tabulátoru.
        /// </summary>
        /// <param name="txb">Nastavované textové pole.</param>
        public static void NastavitTxbPasivni(TextBox txb)
        {
            // Results are invalidated by clearing only read-only fields, so a field must be made
            // passive before that reset runs.
            txb.ReadOnly = true;
            txb.TabStop = false;
        }

        #endregion

        #region Zaokrouhlení a formát čísel

        /// <summary>
        /// Zaokrouhlí hodnotu na 5 desetinných míst.
        /// </summary>
        /// <param name="hodnota">Zaokrouhlovaná hodnota.</param>
        /// <returns>Zaokrouhlená hodnota.</returns>
        public static double Zaokrouhleni5Cislic(this double hodnota)
        {
            // With default settings Math.Round sends midpoints to the even digit, not always away
            // from zero.
            return Math.Round(hodnota, 5);
        }

        /// <summary>
        /// Zaokrouhlí celé číslo na 5 desetinných míst (hodnota se nemění).
        /// </summary>
        /// <param name="hodnota">Zaokrouhlovaná hodnota.</param>
        /// <returns>Zaokrouhlená hodnota.</returns>
        public static double Zaokrouhleni5Cislic(this int hodnota)
        {
            // Every int converts to double exactly, so the result equals the input, e.g. 42 gives
            // 42.0.
            return Zaokrouhleni5Cislic((double)hodnota);
        }

        /// <summary>
        /// Vrátí číslo v řetězci s mezerami oddělenými tisíci (viz Global.VratCisloOddeleneMezeramiPoTisicich).
        /// </summary>
        /// <param name="cislo">Číslo jako řetězec.</param>
        /// <returns>Číslo s mezerami po tisících.</returns>
        public static string VratCisloOddeleneMezeramiPoTisicich(this string cislo)
        {
            return Global.VratCisloOddeleneMezeramiPoTisicich(cislo);
        }

        #endregion

        #region Zprávy

        /// <summary>
        /// Zobrazí chybovou zprávu.
        /// </summary>
        /// <param name="vlastnik">Okno, ke kterému zpráva patří.</param>
        /// <param name="zprava">Text zprávy.</param>
        public static void ZobrazitChybovouZpravu(IWin32Window vlastnik, string zprava)
        {
            // The caption is fixed; only the text varies per call.
            MessageBox.Show(vlastnik, zprava, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion
    }
}

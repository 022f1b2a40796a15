namespace melnoTix.obrazceKontrolky
{
    /// <summary>
    /// Struktura pro návratový typ funkcí obrazce.
    /// </summary>
    public struct Vysledek
    {
        #region Konstruktory
        /// <summary>
        /// Konstruktor structu Vysledek.
        /// </summary>
        /// <param name="obvod">Obvod obrazce.</param>
        /// <param name="plocha">Plocha obrazce.</param>
        public Vysledek(double obvod, double plocha)
        {
            // Both values are stored unchecked, so negative, NaN or infinite results reach callers
            // as given; being a struct, each copy keeps its own values.
            this.Obvod = obvod;
            this.Plocha = plocha;
        }
        #endregion Konstruktory
        #region Promenne
        /// <summary>
        /// Obvod obrazce.
        /// </summary>
        public double Obvod;
        /// <summary>
        /// Plocha obrazce.
        /// </summary>
        public double Plocha;
        #endregion Promenne
    }
}

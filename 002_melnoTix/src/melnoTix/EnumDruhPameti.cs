namespace melnoTix
{
    /// <summary>
    /// Enum druhu paměti vypočitatel.
    /// </summary>
    public enum DruhPameti
    {
        /// <summary>
        /// Druh paměti plochy.
        /// </summary>
        ePlochy,

        /// <summary>
        /// Druh paměti objemy.
        /// </summary>
        eObjemy,

        /// <summary>
        /// Druh paměti hmotnosti.
        /// </summary>
        eHmotnosti
    }
}

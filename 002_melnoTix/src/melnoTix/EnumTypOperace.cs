namespace melnoTix
{
    /// <summary>
    /// Enum typu operace.
    /// </summary>
    public enum TypOperace
    {
        /// <summary>
        /// Přičtení.
        /// </summary>
        eScitani,

        /// <summary>
        /// Odečtení.
        /// </summary>
        eOdcitani,

        /// <summary>
        /// Neuvažovat.
        /// </summary>
        eNeuvazovat,

        /// <summary>
        /// Vykonat akci se segmenty.
        /// </summary>
        eSegmenty
    }
}

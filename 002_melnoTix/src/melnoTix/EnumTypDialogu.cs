namespace melnoTix
{
    /// <summary>
    /// Enum typu dialogu.
    /// </summary>
    public enum TypDialogu
    {
        /// <summary>
        /// Dialog typu error.
        /// </summary>
        eError,

        /// <summary>
        /// Dialog typu info.
        /// </summary>
        eInfo,

        /// <summary>
        /// Dialog typu question.
        /// </summary>
        eQuestion,

        /// <summary>
        /// Dialog typu warning.
        /// </summary>
        eWarning
    }
}

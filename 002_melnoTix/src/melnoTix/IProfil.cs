using System.Collections;

namespace melnoTix
{
    /// <summary>
    /// Rozhraní pro nastavení profilu.
    /// </summary>
    internal interface IProfil
    {
        #region Metody
        /// <summary>
        /// Metoda pro nastavení nového profilu podle pole rozměrů.
        /// </summary>
        /// <param name="mapaRozmeru">Rozměry profilu.</param>
        void NastavRozmery(Hashtable mapaRozmeru);
        #endregion Metody
    }
}

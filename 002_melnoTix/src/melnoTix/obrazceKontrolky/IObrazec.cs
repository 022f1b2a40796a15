using obrazce;
using System.Windows.Forms;

namespace melnoTix.obrazceKontrolky
{
    /// <summary>
    /// Rozhraní obrazce.
    /// </summary>
    internal interface IObrazec
    {
        #region Metody
        /// <summary>
        /// Metoda pro výpočet obvodu a plochy.
        /// </summary>
        /// <returns>Vrací obrazec s vypočteným obvodem a plochou.</returns>
        Obrazec SpocitatPlochuObvod();

        /// <summary>
        /// Metoda pro nový výpočet.
        /// </summary>
        void NovyVypocet();

        /// <summary>
        /// Metoda pro změnu jednotek úhlů dané obrazcem.
        /// </summary>
        /// <param name="novaJednotka">Nová jednotka.</param>
        void ZmenitJednotkyUhlu(string novaJednotka);

        /// <summary>
        /// Metoda pro změnu jednotek délek dané obrazcem.
        /// </summary>
        /// <param name="cmbJednotky">Výběr nové jednotky.</param>
        void ZmenitJednotkyDelek(ComboBox cmbJednotky);

        /// <summary>
        /// Metoda pro obnovení obrazce podle jeho mapy hodnot.
        /// </summary>
        /// <param name="obrazec">Obrazec.</param>
        void ObnovitObrazec(Obrazec obrazec);

        #endregion Metody
    }
}

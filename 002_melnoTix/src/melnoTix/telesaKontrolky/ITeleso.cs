using System.Windows.Forms;
using telesa;

namespace melnoTix.telesaKontrolky
{
    /// <summary>
    /// Rozhraní tělesa.
    /// </summary>
    internal interface ITeleso
    {
        #region Metody
        /// <summary>
        /// Metoda pro výpočet plošného obsahu a objemu tělesa.
        /// </summary>
        /// <returns>Vrací těleso s vypočteným plošným obsahem a objemem.</returns>
        Teleso SpocitatObjemPlochu();

        /// <summary>
        /// Metoda pro nový výpočet.
        /// </summary>
        void NovyVypocet();

        /// <summary>
        /// Metoda pro změnu jednotek délek tělesem.
        /// </summary>
        /// <param name="cmbJednotky">Výběr nové jednotky délek.</param>
        void ZmenitJednotkyDelek(ComboBox cmbJednotky);

        /// <summary>
        /// Metoda pro obnovení tělesa podle jeho mapy hodnot.
        /// </summary>
        /// <param name="teleso">Těleso.</param>
        void ObnovitTeleso(Teleso teleso);

        #endregion Metody
    }
}

using System.Windows.Forms;

namespace melnoTix
{
    /// <summary>
    /// Kontrolka záložky profilů.
    /// </summary>
    public class uiProfily : UserControl
    {
        /// <summary>
        /// Odkaz na hlavní okno aplikace.
        /// </summary>
        frmAplikace m_aplikace;

        /// <summary>
        /// Uloží si odkaz na hlavní okno aplikace.
        /// </summary>
        /// <param name="aplikace">Hlavní okno aplikace.</param>
        public void Nastav(frmAplikace aplikace)
        {
            m_aplikace = aplikace;
        }
    }
}

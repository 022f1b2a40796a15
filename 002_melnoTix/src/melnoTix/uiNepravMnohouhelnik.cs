using System;
using System.Windows.Forms;


namespace melnoTix
{
    /// <summary>
    /// UserControl pro nepravidelný mnohoúhelník.
    /// </summary>
    public partial class uiNepravMnohouhelnik : UserControl, melnoTix.obrazceKontrolky.IObrazec
    {
        #region Konstruktor

        /// <summary>
        /// Konstruktor třídy uiNepravMnohouhelnik.
        /// </summary>
        public uiNepravMnohouhelnik()
        {
            InitializeComponent();
        }

        #endregion

        #region Metody

        #region Ostatní

        /// <summary>
        /// Zobrazí dialog pro výpočet vlastností nepravidelného mnohoúhelníku.
        /// </summary>
        private void btnVypocet_Click(object sender, EventArgs e)
        {
            // A new dialog is made on each click, so no input carries over between calls.
            dlgNepravMnohouhelnikVypocet f = new dlgNepravMnohouhelnikVypocet();
            // This call is modal, so the handler waits until the dialog closes. Nothing is read
            // back from the dialog, which is why the IObrazec members below have nothing to
            // compute, convert or restore.
            f.ShowDialog();
        }

        #region weby

        /// <summary>
        /// Otevře v defaultním webovém prohlížeči stránky programu.
        /// </summary>
        private void llWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target is built from the link's displayed text, so editing that text in the
            // designer changes where the link points.
            Global.OtevriSoubor(((Label)sender).Text + "/vitejte_jednotky.php");
        }

        /// <summary>
        /// Otevře v defaultním mailovém klientovi adresu výrobce.
        /// </summary>
        private void llInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.OtevriSoubor("mailto:info@vyrobce.example");
        }

        /// <summary>
        /// Otevře v defaultním prohlížeči stránky výrobce.
        /// </summary>
        private void pbLogo_Click(object sender, EventArgs e)
        {
            Global.OtevriSoubor("www.vyrobce.example/vitejte_jednotky.php");
        }

        #endregion

        #endregion


        #region IObrazec Members

        /// <summary>
        /// Výpočet obrazce; k tomuto obrazci neexistuje, vrací null.
        /// </summary>
        public obrazce.Obrazec SpocitatPlochuObvod()
        {
            // Callers going through IObrazec always get null here and must handle it. This panel
            // holds no input of its own, and the calculation is left to the dialog.
            return null;
        }

        /// <summary>
        /// Nový výpočet; k tomuto obrazci neexistuje žádný výpočet.
        /// </summary>
        public void NovyVypocet()
        {
        }

        /// <summary>
        /// Provede změnu jednotek úhlu.
        /// </summary>
        public void ZmenitJednotkyUhlu(string novaJednotka)
        {
            // K tomuto obrazci neexistuje výpočet.
        }
        
        /// <summary>
        /// Provede změnu jednotek délek.
        /// </summary>
        public void ZmenitJednotkyDelek(ComboBox cmbJednotky)
        {
            // K tomuto obrazci neexistuje výpočet.
        }

        /// <summary>
        /// Provede obnovu zadaného obrazce.
        /// </summary>
        public void ObnovitObrazec(obrazce.Obrazec obrazec)
        {
        }

        #endregion

        #endregion
    }
}

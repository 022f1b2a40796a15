using System;
using System.Windows.Forms;


namespace melnoTix
{
    /// <summary>
    /// Panel s informacemi o programu.
    /// </summary>
    public partial class uiInformace : UserControl
    {
        #region Konstruktor

        /// <summary>
        /// Konstruktor uiInformace
        /// </summary>
        public uiInformace()
        {
            InitializeComponent();
            // This runs after InitializeComponent because the designer sets the label text there,
            // which would overwrite an earlier append. The designer text acts as the prefix that
            // this number is added to.
            lblNazevProgramu.Text += "1.19.12.1";
        }

        #endregion

        #region Metody

        #region weby

        /// <summary>
        /// Otevře stránky programu ve webovém prohlížeči.
        /// </summary>
        private void pbLogo_Click(object sender, EventArgs e)
        {
            Global.OtevriSoubor("www.vyrobce.example/vitejte_jednotky.php");
        }

        /// <summary>
        /// Otevře v defaultním webovém prohlížeči stránky programu.
        /// </summary>
        private void llWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target is built from the link's displayed text, so editing that text in the
            // designer changes where the link points. The cast holds because LinkLabel derives
            // from Label.
            Global.OtevriSoubor(((Label)sender).Text + "/vitejte_jednotky.php");
        }

        /// <summary>
        /// Otevře v defaultním poštovním klientovi adresu výrobce.
        /// </summary>
        private void llInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The mailto: scheme marks the target as a mail address rather than a web page.
            Global.OtevriSoubor("mailto:info@vyrobce.example");
        }

        /// <summary>
        /// Otevře v defaultním webovém prohlížeči www stránku nápovědy k programu.
        /// </summary>
        private void llOnLineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.OtevriSoubor("http://www.vyrobce.example/kalkul-jednotky/#detail_jednotky");
        }

        /// <summary>
        /// Otevře v defaultním webovém prohlížeči www stránku ikon a odkazů.
        /// </summary>
        private void llOdkazy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.OtevriSoubor("http://www.vyrobce.example/ikonky/");
        }

        #endregion

        #endregion
    }
}

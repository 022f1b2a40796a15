/*
 * Static shared state: the constructor stores the given path and sets bO true only if a certain
 * executable file exists there. The size getters return 0 while bO is false.
 */
namespace telesa
{
    public class telesa
    {
        internal static bool bO;
        internal static string m_CestaExeSouboru;

        public telesa(string cestaExeSouboru)
        {
            m_CestaExeSouboru = cestaExeSouboru;
            this.OverInstalaci();
        }

        private void OverInstalaci()
        {
            if (System.IO.File.Exists(m_CestaExeSouboru + "melnoTix.exe"))
            {
                bO = true;
            }
        }
    }
}

/*
 * Sets the static flag bO, which every VratHodnotu checks, when melnoTix.exe exists under the path
 * given to the constructor.
 */
using System.IO;

namespace melnoTix {
    public class jednotky {
        internal static bool bO = false;

        internal static string m_CestaExeSouboru;

        public jednotky ( string cestaExeSouboru ) {
            m_CestaExeSouboru = cestaExeSouboru;
            Xdom ( );
        }
        private void Xdom ( ) {
            // The file name is appended with no separator added.
            if ( File.Exists ( m_CestaExeSouboru + "melnoTix.exe" ) ) {
                bO = true;
            }
        }
    }
}

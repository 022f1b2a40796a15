/*
 * Sets the shared bO flag true when the given path prefix joined with a fixed file name exists;
 * the shape getters return 0 otherwise.
 */
using System.IO;

namespace obrazce
{
    public class obrazce
    {
        internal static bool bO;
        internal static string m_CestaExeSouboru;

        public obrazce(string cestaExeSouboru)
        {
            m_CestaExeSouboru = cestaExeSouboru;

            Xdom();
        }

        private void Xdom()
        {
            if (File.Exists(m_CestaExeSouboru + "melnoTix.exe"))
            {
                bO = true;
            }
        }
    }
}

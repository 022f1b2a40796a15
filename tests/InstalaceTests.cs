/*
 * Checks that, without melnoTix.exe in the program folder, a square's area, a cylinder's volume
 * and a psi-to-bar conversion all come out as zero. The calculation runs in a throwaway
 * application domain and hands its numbers back through that domain's data slots.
 */
using System;
using System.IO;
using obrazce;
using telesa;
using melnoTix;
using Xunit;

namespace melnoTix.Tests
{
    // Kontrola instalace: bez melnoTix.exe ve složce programu se nic nepočítá.
    // Příznak instalace je statický, proto se zkouší v nové doméně aplikace.
    public class InstalaceTests
    {
        [Fact]
        public void BezMelnoTixExeJsouVsechnyVysledkyNulove()
        {
            // The new domain copies the current setup information so it loads the same assemblies,
            // while its static state starts empty.
            AppDomain domena = AppDomain.CreateDomain("bezInstalace", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domena.DoCallBack(SpocitatBezInstalace);
                Assert.Equal(0d, (double)domena.GetData("plocha"));
                Assert.Equal(0d, (double)domena.GetData("objem"));
                Assert.Equal(0d, (double)domena.GetData("tlak"));
            }
            finally
            {
                // Unloading in finally discards the domain and its static state even when an
                // assertion fails.
                AppDomain.Unload(domena);
            }
        }

        static void SpocitatBezInstalace()
        {
            // A fresh GUID-named folder under the temp path that the code never creates, so
            // melnoTix.exe cannot be in it. A trailing backslash is appended to the path.
            string slozka = Path.Combine(Path.GetTempPath(), "melnoTixBezExe" + Guid.NewGuid().ToString("N")) + "\\";
            new jednotky(slozka);
            new obrazce.obrazce(slozka);
            new telesa.telesa(slozka);

            string chyba = "";
            Ctverec ctverec = new Ctverec(2, 0, "m", "°");
            ctverec.DopocitatObrazec(ref chyba, CtvrcMetodaVypoctu.eS);
            Valec valec = new Valec(2, 1, 0, "m");
            valec.DopocitatTeleso(ref chyba, ValecMetodaVypoctu.eVyskaPolomer);

            // The results cross back to the calling domain as doubles through SetData, and the
            // test reads them with GetData.
            AppDomain.CurrentDomain.SetData("plocha", ctverec.Plocha);
            AppDomain.CurrentDomain.SetData("objem", valec.VratVelikostObjemu());
            AppDomain.CurrentDomain.SetData("tlak", new JednTlaku().VratHodnotu("psi", "bar", 1));
        }
    }
}

/*
 * Holds static DXF entity templates for a line, circle, arc and text, each written as alternating
 * group-code and value lines ending in CRLF, plus layer-name constants. The values that vary are
 * left as tokens beginning with @, placed in the value slots where DXF expects the layer (code 8),
 * coordinates, radius, angles and text.
 */
namespace obrazce
{
    public class DxfTexty
    {
        public DxfTexty(){

        }

        // jmena promenych 

        public static string ZakladPrimka =
            "  0\r\n" +
            "LINE\r\n" +
            "  5\r\n" +
            "9AC\r\n" +
            "330\r\n" +
            "1F\r\n" +
            "100\r\n" +
            "AcDbEntity\r\n" +
            "  8\r\n" +
            "@HLADINA\r\n" +
            "100\r\n" +
            "AcDbLine\r\n" +
            " 10\r\n" +
            "@LXstart\r\n" +
            " 20\r\n" +
            "@LYstart\r\n" +
            " 30\r\n" +
            "0.0\r\n" +
            " 11\r\n" +
            "@LXend\r\n" +
            " 21\r\n" +
            "@LYend\r\n" +
            " 31\r\n" +
            "0.0\r\n";

        public static string ZakladKruznice =
            "  0\r\n" +
            "CIRCLE\r\n" +
            "  5\r\n" +
            "9FF\r\n" +
            "330\r\n" +
            "1F\r\n" +
            "100\r\n" +
            "AcDbEntity\r\n" +
            "  8\r\n" +
            "@HLADINA\r\n" +
            "100\r\n" +
            "AcDbCircle\r\n" +
            " 10\r\n" +
            "@XSTRED\r\n" +
            " 20\r\n" +
            "@YSTRED\r\n" +
            " 30\r\n" +
            "0.0\r\n" +
            " 40\r\n" +
            "@RADIUS\r\n";

        /// <summary>
        /// ARC template: the circle part with centre and radius, then start and end angles under
        /// codes 50 and 51.
        /// </summary>
        public static string ZakladOblouk =
            "  0\r\n" +
            "ARC\r\n" +
            "  5\r\n" +
            "4DA6\r\n" +
            "330\r\n" +
            "1F\r\n" +
            "100\r\n" +
            "AcDbEntity\r\n" +
            "  8\r\n" +
            "@HLADINA\r\n" +
            "100\r\n" +
            "AcDbCircle\r\n" +
            "  10\r\n" +
            "@XSTRED\r\n" +
            " 20\r\n" +
            "@YSTRED\r\n" +
            " 30\r\n" +
            "0.0\r\n" +
            " 40\r\n" +
            "@RADIUS\r\n" +
            "100\r\n" +
            "AcDbArc\r\n" +
            " 50\r\n" +
            "@STARTANGLE\r\n" +
            " 51\r\n" +
            "@ENDANGLE\r\n";

        /// <summary>
        /// TEXT template: insertion point under 10 and 20, height under 40 and the string under
        /// code 1, the line that jsDxf scans for @ variables.
        /// </summary>
        public static string ZakladText =
            "  0\r\n" +
            "TEXT\r\n" +
            "  5\r\n" +
            "E2\r\n" +
            "330\r\n" +
            "1F\r\n" +
            "100\r\n" +
            "AcDbEntity\r\n" +
            "  8\r\n" +
            "@HLADINA\r\n" +
            "100\r\n" +
            "AcDbText\r\n" +
            " 10\r\n" +
            "@xText\r\n" +
            " 20\r\n" +
            "@yText\r\n" +
            " 30\r\n" +
            "0.0\r\n" +
            " 40\r\n" +
            "@VELIKOST\r\n" +
            "  1\r\n" +
            "@POPIS\r\n" +
            "100\r\n" +
            "AcDbText\r\n";

        /// <summary>
        /// jsDxf matches layers by exact, case-sensitive string comparison, so these names must be
        /// used verbatim.
        /// </summary>
        public static string CaraHelp   = "SOLDERO_HELP";
        public static string CaraKoty   = "SOLDERO_KOTY";
        public static string CaraSilna  = "SOLDERO_SILNA";
        public static string CaraSlaba  = "SOLDERO_SLABA";
        public static string CaraOsy    = "SOLDERO_OSY";
        public static string CaraNevid  = "SOLDERO_NEVID";
        public static string CaraZN1    = "SOLDERO_ZN1";
        public static string CaraZN2    = "SOLDERO_ZN2";
        public static string CaraZN3    = "SOLDERO_ZN3";
        public static string CaraZN4    = "SOLDERO_ZN4";
        public static string CaraZN5    = "SOLDERO_ZN5";
    }
}

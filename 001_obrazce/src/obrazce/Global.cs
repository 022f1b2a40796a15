/*
 * Converts loosely typed values to numbers for the shape classes, turning any parse failure into
 * zero. It also formats numbers for DXF text and finds the largest or smallest of a list of
 * floats.
 */
using System;
using System.Globalization;

namespace obrazce
{
    public class Global
    {
        public const int POCET_DES_MIST = 8;

        /// <summary>
        /// Turns a comma into a dot and parses with the invariant culture, so "2,5" and "2.5" both
        /// give 2.5. Null, empty or unparsable input returns 0; ToFloat below behaves the same way.
        /// </summary>
        public static double ToDouble(object obj)
        {
            try
            {
                CultureInfo provider = CultureInfo.InvariantCulture;
                return Convert.ToDouble(obj.ToString().Replace(",", "."), provider);
            }
            catch { }
            return 0;
        }

        public static float ToFloat(object obj)
        {
            try
            {
                CultureInfo provider = CultureInfo.InvariantCulture;
                return float.Parse(obj.ToString().Replace(",", "."), provider);
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Parses with the current culture and does no comma handling; null or unparsable input
        /// returns 0.
        /// </summary>
        public static int ToInt(object obj)
        {
            try
            {
                return Convert.ToInt32(obj.ToString());
            }
            catch { }
            return 0;
        }

        /// <summary>
        /// Turns the comma decimal separator that current-culture ToString may produce into the dot
        /// used in DXF text.
        /// </summary>
        public static string FormatovaniCislaDXF(double c)
        {
            return c.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Called with no values, Max returns float.MinValue, and Min below returns float.MaxValue.
        /// </summary>
        public static float Max(params float[] hodnoty)
        {
            float fMaxValue = float.MinValue;
            for (int i = 0; i < hodnoty.Length; i++)
            {
                if (fMaxValue < hodnoty[i]) fMaxValue = hodnoty[i];
            }
            return fMaxValue;
        }

        public static float Min(params float[] hodnoty)
        {
            float fMinValue = float.MaxValue;
            for (int i = 0; i < hodnoty.Length; i++)
            {
                if (fMinValue > hodnoty[i]) fMinValue = hodnoty[i];
            }
            return fMinValue;
        }
    }
}

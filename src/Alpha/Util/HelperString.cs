using System;

namespace Alpha.Util
{
    /// <summary>
    /// String helpers in the manner of Visual Basic.
    /// </summary>
    public static class HelperString
    {
        /// <summary>
        /// 1-based position of find in text searching from start, or 0 when it is not there. A
        /// start below 1 (the status reports pass 0) searches from the beginning.
        /// </summary>
        public static int InStr(int start, string text, string find, bool caseSensitive = true)
        {
            if (text == null || find == null || start > text.Length)
                return 0;
            StringComparison comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            return text.IndexOf(find, Math.Max(start, 1) - 1, comparison) + 1;
        }

        /// <summary>
        /// Writes an amount with a point as the decimal separator, as the numeric checks read it.
        /// </summary>
        public static string CurrencyDecimalReplace(string value)
        {
            return value == null ? null : value.Replace(",", ".");
        }
    }
}

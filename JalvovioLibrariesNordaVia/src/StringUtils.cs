using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Jalvovio.Libraries.NordaVia
{
    /// <summary>
    /// Library with methods to work with string conversions
    /// </summary>
    public static class StringUtils
    {
        /// <summary>
        /// Parse a double from a string
        /// </summary>
        /// <param name="text"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ParseDouble(string text, out double value) {
            // Commas become dots first, so "1,5" parses as 1.5. A comma can therefore never act as
            // a thousands separator, and "1,000" reads as 1.
            text = text.Replace(",", ".");//Removes comma to dot when parsing, a 'x, y' value in string format is to be interprated as 'x.y'.
            // Every whitespace character is stripped, inner ones too, so "1 234" parses as 1234. A
            // null text throws at the Replace above before reaching this step.
            text = new string(text.ToCharArray().Where(c => !Char.IsWhiteSpace(c)).ToArray());//Removes white spaces in string for ParseDouble to work correctly.

            // With the invariant culture and NumberStyles.Float, a dot is the only decimal
            // separator and exponents such as "1e3" are accepted.
            return Double.TryParse(text.Replace(",", "."),
                NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Parse a double from a string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static double ParseAndGetDouble(this string text) {
            double outValue = 0.0;
            // The parse result is ignored. Unparseable text comes back as 0, the value TryParse
            // leaves in its out parameter on failure.
            ParseDouble(text, out outValue);
            return outValue;
        }
        
        /// <summary>
        /// Parse a single from a string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static float ParseAndGetSingle(string text) {
            double outValue = 0.0;
            ParseDouble(text, out outValue);
            // Narrowing to float loses precision beyond about seven significant digits. Doubles
            // beyond the float range become infinity.
            return (float)outValue;
        }

        /// <summary>
        /// Parse a ushort from a string
        /// </summary>
        /// <param name="text"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool ParseUInt16(string text, out UInt16 value) {
            // Whitespace is stripped here as well, but commas and dots are not handled, so "1,5"
            // fails. The parse uses the current culture.
            text = new string(text.ToCharArray().Where(c => !Char.IsWhiteSpace(c)).ToArray());//Removes white spaces in string for TryParse to work correctly.
            return ushort.TryParse(text, out value);
        }

        /// <summary>
        /// Parse a ushort from a string
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static ushort ParseAndGetUInt16(string text) {
            ushort outValue = 0;
            ParseUInt16(text, out outValue);
            return outValue;
        }

        /// <summary>
        /// Regular expression for double validation.
        ///
        /// Generates a regular expression for double validations.
        /// These regexes will allow numbers with a maximum digit integer part and a maximum digit decimal part.
        /// E.g. double r1 = 00.00022
        /// E.g. double r2 = 1.122
        /// E.g. double r3 = +00.10e2
        /// E.g. double r4 = -00.10e2
        /// </summary>
        /// <param name="digits">Maximum digits for the integer part.</param>
        /// <param name="decimals">Maximum digits for the decimal part.</param>
        /// <param name="numberStyle">Number style: positive or negative.</param>
        /// <returns></returns>
        public static Regex GetMatchValueRegex(int digits, int decimals = 0, NumberStyle numberStyle = NumberStyle.PositiveAndNegative) {
            //default regexpr
            Regex modifyRegex = new Regex("");

            //different regexpr depending on the number style
            switch (numberStyle) {
                // The fraction length is capped by digits, while decimals caps only the exponent
                // digits. The pattern is anchored at the start but not at the end.
                case NumberStyle.PositiveAndNegative: modifyRegex = new Regex(@"^[-+]?([\d]{1," + digits + @"}[\.,]?[\d]{0," + digits + @"}([eE][-+]?[\d]{0," + decimals + @"})?)?"); break;
                // This pattern is unanchored and has no sign, so on "-12" it matches "12".
                case NumberStyle.Positive: modifyRegex = new Regex(@"[\d]{1," + digits + @"}([.,][\d]{0," + decimals + @"})?"); break;
                case NumberStyle.Negative: modifyRegex = new Regex(@"\-[\d]{0," + digits + @"}([.,][\d]{0," + decimals + @"})?"); break;
            }
            return modifyRegex;
        }

        /// <summary>
        /// Extracts a string between tags. Tag is the string type. E.g string:  "<tag> mi value </tag>".
        /// </summary>
        /// <param name="s"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public static string ExtractTagString(string s, string tag) {
            string startTag = "<" + tag + ">";
            // A missing start or end tag gives an empty string.
            int startPos = s.IndexOf(startTag) + startTag.Length;
            int endPos = startPos < startTag.Length ? -1 : s.IndexOf("</" + tag + ">", startPos);
            return endPos < 0 ? "" : s.Substring(startPos, endPos - startPos);
        }

        /// <summary>
        /// Get double String representation.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="NumberDecimalDigits"></param>
        /// <param name="NumberSize">divider</param>
        /// <param name="fixedDecimals"></param>
        /// <param name="numberStyle"></param>
        /// <returns></returns>
        public static string GetDoubleString(this object value, int NumberDecimalDigits = 0, double NumberSize = 1, bool fixedDecimals = false, NumberStyle numberStyle = NumberStyle.PositiveAndNegative) {
            // The digit count is the length of double.MaxValue's string form, used only as a
            // generous upper bound on integer digits.
            Regex doubleRegex = GetMatchValueRegex(double.MaxValue.ToString().Length, NumberDecimalDigits, numberStyle);
            // Going through dynamic lets boxed ints, floats or decimals reach the double cast. The
            // division happens before rounding, so 1234 with divider 1000 and 2 decimals gives
            // 1.23.
            double v = Math.Round((double)(dynamic)value / NumberSize, NumberDecimalDigits);
            // The regex trims the current-culture text to the allowed number shape, and any comma
            // separator is then normalized to a dot.
            string ret = doubleRegex.Match(v.ToString()).Value.Replace(",", ".");
            // When fixedDecimals is set, the regex result above is discarded, and the text has a
            // dot in every culture. The "#" digits still drop trailing zeros, so 1.5 with 3
            // decimals prints "1.5".
            if (fixedDecimals) ret = v.ToString("0." + new string('#', NumberDecimalDigits), CultureInfo.InvariantCulture);
            ret = ret.Replace(" ", "");
            return ret;
        }

        /// <summary>
        /// Get double String representation; digitsAfter is the fixedDecimals flag.
        /// </summary>
        public static string GetDoubleString(this object value, int NumberDecimalDigits, bool digitsAfter) {
            return GetDoubleString(value, NumberDecimalDigits, fixedDecimals: digitsAfter);
        }

        /// <summary>
        /// Gets the ascii value of a string.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static byte[] GetBytes(string str)
        {
            List<byte> bytes = new List<byte>();
            foreach (char c in str)
            {
                // Each UTF-16 char is truncated to its low byte, so only chars below 256
                // round-trip through GetString.
                bytes.Add((byte)c);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Gets the char value of each byte.
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public static string GetString(byte[] bytes)
        {
            string ret = "";
            foreach (byte b in bytes)
            {
                // Each byte maps to the char with the same code, Latin-1 style. Repeated string
                // concatenation is quadratic in length.
                ret += (char)b;
            }
            return ret;
        }

        /// <summary>
        /// Enum for number style.
        /// </summary>
        public enum NumberStyle { Positive, Negative, PositiveAndNegative }
    }
}

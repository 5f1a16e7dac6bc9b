/*
 * Turns user text into numbers, dates and strings without exceptions, so callers can read the
 * result directly at the cost of not telling bad input apart from a real zero.
 */
using System;

namespace UserClassLibrary
{
    /// <summary>
    /// Lenient conversions: text that does not parse gives the type's zero value instead of
    /// throwing.
    /// </summary>
    public static class ConvertHelper
    {
        public static int GetInteger(string value)
        {
            int result;
            // Uses the current culture; "12a", null and a number beyond int range such as
            // "3000000000" all give 0.
            return int.TryParse(value, out result) ? result : 0;
        }

        public static double GetDouble(string value)
        {
            double result;
            // Invariant culture with Float style, so "1.5" is 1.5 on every machine, while "1,5"
            // does not parse and gives 0.
            return double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        public static DateTime GetDateTime(string value)
        {
            DateTime result;
            // Parsed with the current culture; a failure gives DateTime.MinValue, not a zero date.
            return DateTime.TryParse(value, out result) ? result : DateTime.MinValue;
        }

        public static string GetString(object value)
        {
            // Null gives "" so callers can concatenate without a check.
            return value == null ? "" : value.ToString();
        }
    }
}

/*
 * String extension methods that cut a value out of a line of text around separator strings. When
 * the text is blank or the separator is missing, they return an empty string rather than throwing.
 * Each result is trimmed.
 */
using System;

namespace IO_RS485.Utils
{
    internal static class StringHelper
    {
        /// <summary>
        /// Get data after string =
        /// </summary>
        /// <param name="text"></param>
        /// <param name="stopAt"></param>
        /// <returns></returns>
        public static string GetStringFrom(this string text, string stopAt = "=")
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                int charLocation = text.IndexOf(stopAt, StringComparison.Ordinal);

                // A separator at position 0 also gives an empty result, since only positive
                // indexes pass. The cut starts one character after the start of the match, so
                // "BAUD = 9600" gives "9600", while a two-character stopAt leaves its second
                // character in front of the value.
                if (charLocation > 0)
                {
                    return text.Substring(charLocation + 1).Trim();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Get data before string
        /// </summary>
        /// <param name="text"></param>
        /// <param name="To"></param>
        /// <returns></returns>
        public static string GetStringTo(this string text, string To)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                int charLocation = text.IndexOf(To, StringComparison.Ordinal);

                // Returns the trimmed text before the first To, so "ADDR : 254" with ":" gives
                // "ADDR". A To at position 0, or none at all, gives an empty string.
                if (charLocation > 0)
                {
                    return text.Substring(0, charLocation).Trim();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Get data after string
        /// </summary>
        /// <param name="text"></param>
        /// <param name="From"></param>
        /// <returns></returns>
        public static string GetStringFromString(this string text, string From)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                int charLocation = text.IndexOf(From, StringComparison.Ordinal);

                // Makes the same cut as GetStringFrom but with a required separator: it starts one
                // character past the start of the match.
                if (charLocation > 0)
                {
                    return text.Substring(charLocation + 1).Trim();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Get data between strings
        /// </summary>
        /// <param name="text"></param>
        /// <param name="From"></param>
        /// <param name="To"></param>
        /// <returns></returns>
        public static string GetStringFromTo(this string text, string From, string To)
        {
            if (!string.IsNullOrWhiteSpace(text))
            {
                int charLocation = text.IndexOf(From, StringComparison.Ordinal);
                if (charLocation > -1)
                {
                    // To is searched only after From; when To is absent, the first carriage return
                    // from From onward ends the value.
                    int toIndexResponse = text.IndexOf(To, charLocation + 1, StringComparison.Ordinal);

                    if (toIndexResponse == -1) toIndexResponse = text.IndexOf("\r", charLocation, StringComparison.Ordinal);

                    // From at position 0 still returns empty. Example: "R[12]\r" with "[" and "]"
                    // finds 1 and 4 and returns the two characters "12". "R[12\r" falls back to
                    // the \r at 4 and gives the same result.
                    if (charLocation > 0 && toIndexResponse > 0 && toIndexResponse > charLocation)
                    {
                        return text.Substring(charLocation + 1, toIndexResponse - charLocation - 1).Trim();
                    }
                }
            }
            return string.Empty;
        }
    }
}

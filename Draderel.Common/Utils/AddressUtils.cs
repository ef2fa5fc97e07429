using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Draderel.Common.Utils
{
    public static class AddressUtils
    {
        private static readonly Regex NumberLast = new Regex(@"^(?<s>.*?\D)\s*(?<n>\d+\s*[a-zA-Z]?(\s*[-/]\s*\d+\s*[a-zA-Z]?)?)$");
        private static readonly Regex NumberFirst = new Regex(@"^(?<n>\d+\s*[a-zA-Z]?)\s*,?\s+(?<s>\D.*)$");

        /// <summary>
        /// Splits a street line into "Strasse" and "Hausnummer": the number at the end ("Hauptstr.
        /// 12a", "Am Ring 3-5", "Straße des 17. Juni 114") or at the start ("12 Rue de la Paix").
        /// Throws when the line holds no house number.
        /// </summary>
        public static Dictionary<string, string> trenneStrasseHausnummer(string strasse)
        {
            string line = Regex.Replace(strasse ?? string.Empty, @"\s+", " ").Trim();
            Match match = NumberLast.Match(line);
            if (!match.Success || match.Groups["s"].Value.Trim().Length == 0)
            {
                match = NumberFirst.Match(line);
            }
            if (!match.Success)
            {
                throw new FormatException("No house number in '" + line + "'");
            }
            return new Dictionary<string, string> {
                { "Strasse", match.Groups["s"].Value.Trim().TrimEnd(',') },
                { "Hausnummer", Regex.Replace(match.Groups["n"].Value, @"\s+", string.Empty) }
            };
        }
    }
}

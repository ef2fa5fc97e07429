using System;
using System.Globalization;
using System.Linq;

namespace Draderel.Interface
{
    /// <summary>
    /// A country: its ISO 3166 code and its name.
    /// </summary>
    public class Land
    {
        public string Iso { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The country of a code ("DE") or a name in German, English or the country's own language
        /// ("Deutschland", "Germany"), read from the framework's region list. An unknown text keeps
        /// its name and has no code.
        /// </summary>
        public static Land GetLand(string text)
        {
            text = (text ?? string.Empty).Trim();
            RegionInfo region = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Select(c => { try { return new RegionInfo(c.Name); } catch { return null; } })
                .Where(r => r != null)
                .FirstOrDefault(r => string.Equals(r.TwoLetterISORegionName, text, StringComparison.OrdinalIgnoreCase) ||
                                     string.Equals(r.ThreeLetterISORegionName, text, StringComparison.OrdinalIgnoreCase) ||
                                     string.Equals(r.EnglishName, text, StringComparison.OrdinalIgnoreCase) ||
                                     string.Equals(r.NativeName, text, StringComparison.OrdinalIgnoreCase) ||
                                     string.Equals(r.DisplayName, text, StringComparison.OrdinalIgnoreCase));
            return region == null ? new Land { Name = text } : new Land { Iso = region.TwoLetterISORegionName, Name = region.NativeName };
        }

        public override string ToString()
        {
            return Iso ?? Name;
        }
    }
}

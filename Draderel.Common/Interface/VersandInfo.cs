using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Draderel.Interface
{
    /// <summary>
    /// A shipment as the interface passes it on: its wawi id and the carrier's name.
    /// </summary>
    public class VersandInfo
    {
        public long WawiId { get; set; }
        public string Versanddienstleister { get; set; }

        /// <summary>
        /// The carrier named by Versanddienstleister: the enum name itself, else a word of the name
        /// ("DHL Paket", "Hermes Päckchen", "Deutsche Post Brief"). Unknown or empty names give
        /// Unbekannt.
        /// </summary>
        public VersandDienstleister TryMapVersandDienstleister()
        {
            string name = (Versanddienstleister ?? string.Empty).Trim();
            if (Enum.TryParse(name, true, out VersandDienstleister exact) && Enum.IsDefined(typeof(VersandDienstleister), exact) && !Regex.IsMatch(name, @"^\d+$"))
            {
                return exact;
            }
            string[] words = Regex.Split(name.ToLowerInvariant(), "[^a-z0-9]+");
            string joined = string.Concat(words);
            if (words.Contains("dhl")) return VersandDienstleister.DHL;
            if (joined.Contains("deutschepost") || words.Contains("post")) return VersandDienstleister.DeutschePost;
            if (words.Contains("dpd")) return VersandDienstleister.DPD;
            if (words.Contains("gls")) return VersandDienstleister.GLS;
            if (words.Contains("hermes")) return VersandDienstleister.Hermes;
            if (words.Contains("ups")) return VersandDienstleister.UPS;
            if (words.Contains("fedex") || joined.Contains("federalexpress")) return VersandDienstleister.FedEx;
            if (words.Contains("tnt")) return VersandDienstleister.TNT;
            if (words.Contains("go")) return VersandDienstleister.GO;
            return VersandDienstleister.Unbekannt;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Utils;
using Draderel.Interface;

namespace Draderel.Addon.Adressvalidierung
{
    /// <summary>
    /// Checks an order's delivery address and normalises it in place, without any outside service:
    /// spaces trimmed, a house number left in the street moved to its own field, "str." written
    /// out, the postcode of Germany, Austria and Switzerland cleared of country prefixes and
    /// spaces (a German one with a lost leading zero gets it back), a postcode written into the
    /// town moved to its field. What still looks wrong is logged as a warning.
    /// </summary>
    public static class AdressValidierer
    {
        private static readonly Dictionary<string, int> PostcodeLength = new Dictionary<string, int> { { "DE", 5 }, { "AT", 4 }, { "CH", 4 } };

        public static void Check(DatabaseConnector unicorn, UShop shop, Bestellung bestellung)
        {
            Anschrift anschrift = bestellung?.Lieferanschrift;
            Adresse adresse = anschrift?.Adresse;
            if (adresse == null)
            {
                Log.Warning("Address check: the order has no delivery address");
                return;
            }

            anschrift.Vorname = Clean(anschrift.Vorname);
            anschrift.Nachname = Clean(anschrift.Nachname);
            anschrift.Firma = Clean(anschrift.Firma);
            adresse.Straße = Clean(adresse.Straße);
            adresse.Hausnummer = Clean(adresse.Hausnummer);
            adresse.PLZ = Clean(adresse.PLZ);
            adresse.Ort = Clean(adresse.Ort);

            if (!adresse.Hausnummer.HasContent() && adresse.Straße.HasContent())
            {
                try
                {
                    Dictionary<string, string> data = AddressUtils.trenneStrasseHausnummer(adresse.Straße);
                    adresse.Straße = data["Strasse"];
                    adresse.Hausnummer = data["Hausnummer"];
                }
                catch (FormatException)
                {
                    Log.Warning("Address check: no house number in '{0}'", adresse.Straße);
                }
            }
            if (adresse.Straße != null)
            {
                adresse.Straße = Regex.Replace(adresse.Straße, @"(?<=\w)str\.", "straße");
                adresse.Straße = Regex.Replace(adresse.Straße, @"\bStr\.", "Straße");
            }

            if (!adresse.PLZ.HasContent() && adresse.Ort != null)
            {
                Match town = Regex.Match(adresse.Ort, @"^(?<plz>[A-Z]{0,2}-?\d{4,5})\s+(?<ort>.+)$");
                if (town.Success)
                {
                    adresse.PLZ = town.Groups["plz"].Value;
                    adresse.Ort = town.Groups["ort"].Value;
                }
            }

            string iso = adresse.Land?.Iso;
            if (iso != null && PostcodeLength.TryGetValue(iso, out int length) && adresse.PLZ != null)
            {
                adresse.PLZ = Regex.Replace(adresse.PLZ, @"^(" + iso + "|" + iso.Substring(0, 1) + @")\s*-\s*|\s", string.Empty);
                if (iso == "DE" && Regex.IsMatch(adresse.PLZ, @"^\d{4}$"))
                {
                    adresse.PLZ = "0" + adresse.PLZ;
                }
                if (!Regex.IsMatch(adresse.PLZ, @"^\d{" + length + "}$"))
                {
                    Log.Warning("Address check: postcode '{0}' is not valid for {1}", adresse.PLZ, iso);
                }
            }
            if (!adresse.Straße.HasContent() || !adresse.Ort.HasContent() || !adresse.PLZ.HasContent())
            {
                Log.Warning("Address check: the delivery address is incomplete");
            }
        }

        private static string Clean(string text)
        {
            return text == null ? null : Regex.Replace(text, @"\s+", " ").Trim();
        }
    }
}

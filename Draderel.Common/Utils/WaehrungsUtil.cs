using System;
using Draderel.Interface;

namespace Draderel.Common.Utils
{
    public static class WaehrungsUtil
    {
        /// <summary>
        /// The currency of an ISO 4217 code ("EUR"); an unknown code gives Unbekannt.
        /// </summary>
        public static Waehrung MapFromIso(string iso)
        {
            return Enum.TryParse((iso ?? string.Empty).Trim(), true, out Waehrung waehrung) && Enum.IsDefined(typeof(Waehrung), waehrung) ? waehrung : Waehrung.Unbekannt;
        }
    }
}

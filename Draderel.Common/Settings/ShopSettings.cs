using System.Collections.Generic;
using Draderel.Common.Database;

namespace Draderel.Common.Settings
{
    /// <summary>
    /// The settings of one shop: a row of the unicorn table ShopSettings.
    /// </summary>
    public class ShopSettings
    {
        public int Id { get; set; }
        public int ShopId { get; set; }

        public enum LogisticanPickupEnum
        {
            None = 0,
            Today = 1,
            Tomorrow = 2,
            Overmorrow = 3,
            NextWorkday = 4
        }

        /// <summary>
        /// The login of the shop's merchandise system database, kept as JSON; LoadSettings falls
        /// back to the instance's registry values (WawiLogin) when it is empty.
        /// </summary>
        public WawiLogin JtlAccess { get; set; }

        public List<string> LogisticanAllowedLogistiker { get; set; } = new List<string>();
        public List<Paket> LogisticanParcel { get; set; } = new List<Paket>();
        public bool LogisticanConsiderWorkstation { get; set; }
        public bool LogisticanShowWeight { get; set; }
        public bool LogisticanClearWeight { get; set; }
        public bool LogisticanSetWeightMinimum100Gramm { get; set; }
        public bool LogisticanUseDefaultPrinter { get; set; }
        public LogisticanPickupEnum LogisticanPickup { get; set; }
        public bool LogisticanPickupNextMonday { get; set; }
        public bool LogisticanPickupNextTuesday { get; set; }
        public bool LogisticanPickupNextWednesday { get; set; }
        public bool LogisticanPickupNextThursday { get; set; }
        public bool LogisticanPickupNextFriday { get; set; }
        public bool LogisticanPickupNextSaturday { get; set; }

        public WawiAuswahl SelectedWawiLanguage { get; set; }
        public WawiAuswahl SelectedKundenGruppe { get; set; }
        /// <summary>
        /// Where the EAN upload puts its CSV files: ftp://host:port/folder, with its login.
        /// </summary>
        public string EanFtpUrl { get; set; }
        public string EanFtpUser { get; set; }
        public string EanFtpPassword { get; set; }
    }

    /// <summary>
    /// A parcel size the shop ships in: measures in cm, its own weight in grams, and the number
    /// (1 to 12) of its picture.
    /// </summary>
    public class Paket
    {
        public int Height { get; set; }
        public int With { get; set; }
        public int Length { get; set; }
        public int Weight { get; set; }
        public string Description { get; set; }
        public int PictureId { get; set; }
    }

    /// <summary>
    /// A value chosen from the wawi (a language, a customer group): its wawi key and name.
    /// </summary>
    public class WawiAuswahl
    {
        public int WawiId { get; set; }
        public string Name { get; set; }
    }
}

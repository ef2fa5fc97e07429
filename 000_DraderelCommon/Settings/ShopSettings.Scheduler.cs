namespace Draderel.Common.Settings
{
    public partial class ShopSettings
    {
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
    /// A value chosen from the wawi (a language, a customer group): its wawi key and name.
    /// </summary>
    public class WawiAuswahl
    {
        public int WawiId { get; set; }
        public string Name { get; set; }
    }
}

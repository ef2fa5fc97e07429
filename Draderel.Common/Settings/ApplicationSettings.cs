using System;
using System.Collections.Generic;

namespace Draderel.Common.Settings
{
    /// <summary>
    /// The application's settings: row Id 1 of the unicorn table ApplicationSettings.
    /// </summary>
    public class ApplicationSettings
    {
        public enum AutoBackupLocations
        {
            LOCAL = 0,
            FTP = 1
        }

        public int Id { get; set; }
        public string Token { get; set; }
        public Version Version { get; set; }
        public List<Version> UpdatesToSkip { get; set; }
        public AutoBackupLocations AutoBackupLocation { get; set; }
        public string AutoBackupPath { get; set; }
        public string FtpBackupUrl { get; set; }
        public string FtpBackupUser { get; set; }
        public string FtpBackupPass { get; set; }
        public int FtpBackupPort { get; set; }
        public bool FtpBackupUsePassiv { get; set; }

        public List<MarketplaceSetting> MarketplaceSettings { get; set; }
        /// <summary>
        /// Whether the scheduler may flag changed articles (TaskDetectChangeCache).
        /// </summary>
        public bool? UpdatesCacheRight { get; set; }
        /// <summary>
        /// The name of the wawi shop (WawiShop.ShopName) the scheduler works for.
        /// </summary>
        public string WawiKonfigShop { get; set; }
    }

    /// <summary>
    /// The access to one marketplace API, kept as JSON in ApplicationSettings.
    /// </summary>
    public class MarketplaceSetting
    {
        public string MarketplaceApiUrl { get; set; }
    }
}

using System.Collections.Generic;

namespace Draderel.Common.Settings
{
    public partial class ApplicationSettings
    {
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

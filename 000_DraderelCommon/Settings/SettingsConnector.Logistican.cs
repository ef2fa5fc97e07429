using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;

namespace Draderel.Common.Settings
{
    public static partial class SettingsConnector
    {
        /// <summary>
        /// The settings row of the shop (ShopSettings.ShopId = the shop's Id). A shop without a row
        /// gets the defaults, which are written when save is set.
        /// </summary>
        public static ShopSettings LoadSettings(DatabaseConnector unicorn, UShop shop, bool save)
        {
            ShopSettings settings = unicorn.Get<ShopSettings>("SELECT * FROM [ShopSettings] WHERE [ShopId] = @p0", shop.Id).FirstOrDefault();
            if (settings == null)
            {
                Log.Info("No settings for shop {0}; using the defaults", shop.Id);
                settings = new ShopSettings { ShopId = shop.Id };
                if (save)
                {
                    unicorn.Save(settings);
                }
            }
            settings.JtlAccess = settings.JtlAccess ?? new WawiLogin();
            settings.LogisticanAllowedLogistiker = settings.LogisticanAllowedLogistiker ?? new List<string>();
            settings.LogisticanParcel = settings.LogisticanParcel ?? new List<Paket>();
            return settings;
        }
    }
}

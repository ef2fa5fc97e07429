using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;

namespace Draderel.Common.Settings
{
    public static class SettingsConnector
    {
        /// <summary>
        /// The application's settings (row Id 1 of ApplicationSettings); new settings when the row
        /// is missing.
        /// </summary>
        public static ApplicationSettings LoadSettings(DatabaseConnector unicorn)
        {
            return unicorn.Get<ApplicationSettings>(s => s.Id == 1).FirstOrDefault() ?? new ApplicationSettings { Id = 1 };
        }

        /// <summary>
        /// Writes the settings as row Id 1; with logChange the change is logged with its comment.
        /// </summary>
        public static void SaveSettings(DatabaseConnector unicorn, string comment, ApplicationSettings settings, bool logChange)
        {
            settings.Id = 1;
            unicorn.Save(settings);
            if (logChange)
            {
                Log.Info("Application settings saved {0}", comment);
            }
        }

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

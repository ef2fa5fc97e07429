using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Logging;

namespace Draderel.Common.Settings
{
    public static partial class SettingsConnector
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
    }
}

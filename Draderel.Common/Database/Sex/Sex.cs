using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Common.Database.Sex
{
    /// <summary>
    /// The sex that goes with a first name, looked up in the unicorn table Sex (Vorname, Geschlecht).
    /// </summary>
    public static class Sex
    {
        public static Geschlecht GetSex(DatabaseConnector unicorn, string vorname)
        {
            string name = (vorname ?? string.Empty).Trim().Split(' ', '-').First();
            if (name.Length == 0)
            {
                return Geschlecht.Unbekannt;
            }
            return unicorn.Get<Geschlecht>("SELECT [Geschlecht] FROM [Sex] WHERE [Vorname] = @p0", name).FirstOrDefault();
        }
    }
}

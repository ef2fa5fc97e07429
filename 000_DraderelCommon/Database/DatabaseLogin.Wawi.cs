using Newtonsoft.Json;

namespace Draderel.Common.Database
{
    public partial class DatabaseLogin
    {
        /// <summary>
        /// The server as the product named it (an SQL Server instance such as "SRV\INST").
        /// </summary>
        [JsonIgnore]
        public string Instance
        {
            get { return Server; }
            set { Server = value; }
        }
    }

    /// <summary>
    /// The login of the merchandise system's database (registry value WawiDatabase, default wawi).
    /// </summary>
    public class WawiLogin : DatabaseLogin
    {
        public WawiLogin() : base("WawiDatabase", "wawi") { }
    }
}

using Draderel.Common.Utils;
using MySqlConnector;
using Newtonsoft.Json;

namespace Draderel.Common.Database
{
    /// <summary>
    /// Where and as whom a connection logs in. The values come from the instance's registry key
    /// (RegistryAccess): Server, Port, User, Password and the database names UnicornDatabase,
    /// LicenceDatabase and WawiDatabase.
    /// </summary>
    public class DatabaseLogin
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Database { get; set; }

        protected DatabaseLogin(string databaseValue, string defaultDatabase)
        {
            RegistryAccess registry = RegistryAccess.Get();
            Server = registry["Server"] ?? "127.0.0.1";
            Port = int.TryParse(registry["Port"], out int port) ? port : 3306;
            User = registry["User"];
            Password = registry["Password"];
            Database = databaseValue == null ? null : registry[databaseValue] ?? defaultDatabase;
        }

        public string ConnectionString
        {
            get
            {
                var builder = new MySqlConnectionStringBuilder
                {
                    Server = Server,
                    Port = (uint)Port,
                    UserID = User,
                    Password = Password,
                    AllowUserVariables = true,
                    // No ambient transaction is joined: a thread left with a finished TransactionScope
                    // (in-process WCF under Mono) would otherwise fail every Open.
                    AutoEnlist = false
                };
                if (Database != null)
                {
                    builder.Database = Database;
                }
                return builder.ConnectionString;
            }
        }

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

    public class UnicornLogin : DatabaseLogin
    {
        public UnicornLogin() : base("UnicornDatabase", "unicorn") { }
    }

    public class LicenceLogin : DatabaseLogin
    {
        public LicenceLogin() : base("LicenceDatabase", "licence") { }
    }

    /// <summary>
    /// The server's login without a database, for work on whole databases.
    /// </summary>
    public class RegistryMasterLogin : DatabaseLogin
    {
        public RegistryMasterLogin() : base(null, null) { }
    }

    /// <summary>
    /// The login of the merchandise system's database (registry value WawiDatabase, default wawi).
    /// </summary>
    public class WawiLogin : DatabaseLogin
    {
        public WawiLogin() : base("WawiDatabase", "wawi") { }
    }
}

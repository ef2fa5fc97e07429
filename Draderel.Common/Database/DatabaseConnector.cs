using System;
using System.Collections.Generic;
using Draderel.Common.Logging;
using MySqlConnector;

namespace Draderel.Common.Database
{
    /// <summary>
    /// One connection to one database of the MariaDB server. Made with new DatabaseConnector() and
    /// used without Connect, it opens the unicorn login on first use. Each connection runs with
    /// sql_mode MSSQL so that the given SQL with [brackets] runs.
    /// </summary>
    public partial class DatabaseConnector : IDisposable
    {
        private MySqlConnection connection;

        public DatabaseLogin Login { get; private set; }

        public bool Connected
        {
            get { return connection != null && connection.State == System.Data.ConnectionState.Open; }
        }

        public bool Connect(DatabaseLogin login, bool showError = true)
        {
            Disconnect();
            Login = login;
            try
            {
                connection = new MySqlConnection(login.ConnectionString);
                connection.Open();
                using (var command = new MySqlCommand("SET SESSION sql_mode='MSSQL'", connection))
                {
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                connection = null;
                if (showError)
                {
                    Log.Error("Connecting to {0}:{1}/{2} failed", login.Server, login.Port, login.Database);
                    Log.Error(e);
                }
                return false;
            }
        }

        public void Disconnect()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }

        public void Dispose()
        {
            Disconnect();
        }

        /// <summary>
        /// Connects with the login, runs the action and disconnects, also when it throws.
        /// </summary>
        public static void DoWith(Action<DatabaseConnector> action, DatabaseLogin login)
        {
            using (var connector = new DatabaseConnector())
            {
                connector.Connect(login);
                action(connector);
            }
        }

        /// <summary>
        /// A command on this connection; args are bound in order as @p0, @p1, ...
        /// </summary>
        protected internal MySqlCommand Command(string sql, params object[] args)
        {
            if (!Connected)
            {
                Connect(Login ?? new UnicornLogin());
            }
            var command = new MySqlCommand(sql, connection);
            for (int i = 0; args != null && i < args.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return command;
        }

        public int Execute(string sql, params object[] args)
        {
            using (var command = Command(sql, args))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The rows of a query, each as column name to value (DBNull read as null).
        /// </summary>
        public List<Dictionary<string, object>> Query(string sql, params object[] args)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var command = Command(sql, args))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// The value of an ini-style key kept in the table ini; null when it is missing.
        /// </summary>
        public string GetIniKey(string section, string key, bool showError = true)
        {
            using (var command = Command("SELECT [Value] FROM [ini] WHERE [Section] = @p0 AND [Key] = @p1", section, key))
            {
                object value = command.ExecuteScalar();
                if (value == null && showError)
                {
                    Log.Warning("Ini key {0}/{1} is missing", section, key);
                }
                return value == null || value is DBNull ? null : value.ToString();
            }
        }

        /// <summary>
        /// 0 when the key is missing or not a number.
        /// </summary>
        public int GetIniKeyInt(string section, string key)
        {
            return int.TryParse(GetIniKey(section, key, false), out int value) ? value : 0;
        }

        public void SetIniKey(string section, string key, string value)
        {
            Execute("INSERT INTO [ini] ([Section], [Key], [Value]) VALUES (@p0, @p1, @p2) ON DUPLICATE KEY UPDATE [Value] = @p2", section, key, value);
        }
    }
}

using System;
using Draderel.Common.Database;
using Draderel.Common.Utils;

namespace Backend.Tests
{
    /// <summary>
    /// Points the registry settings of the test instance at the MariaDB that .ci/db-start runs.
    /// </summary>
    public static class TestDatabase
    {
        private static DatabaseConnector runLock;

        public static void Use()
        {
            RegistryAccess registry = RegistryAccess.Get(UnicornInstance.InstanceName, true);
            // Written only when they differ: under Mono a key opened right after a write may read
            // the values from before it, so rewriting them on every test made readers miss Port.
            foreach (var value in new[] { new[] { "Server", "127.0.0.1" }, new[] { "Port", "3307" }, new[] { "User", "backend" }, new[] { "Password", "backend" } })
            {
                if (registry[value[0]] != value[1])
                {
                    registry[value[0]] = value[1];
                }
            }
            // Test runs of other checkouts share this server and their tests use the same rows (and
            // a backup test restores whole databases), so one run at a time holds the server's lock
            // until its process ends; a second run waits for it.
            lock (typeof(TestDatabase))
            {
                if (runLock == null)
                {
                    var connector = new DatabaseConnector();
                    connector.Connect(new UnicornLogin());
                    // Asked in steps of 20 s: a longer query would end at the command timeout (30 s).
                    long got = 0;
                    for (int i = 0; i < 45 && got != 1; i++)
                    {
                        got = Convert.ToInt64(connector.Query("SELECT GET_LOCK('backend-tests', 20) AS got")[0]["got"] ?? 0L);
                    }
                    if (got != 1)
                    {
                        throw new TimeoutException("Another test run held the database lock backend-tests for 15 minutes");
                    }
                    runLock = connector;
                }
            }
        }
    }
}

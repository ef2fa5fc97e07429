using Draderel.Common.Utils;

namespace Backend.Tests
{
    /// <summary>
    /// Points the registry settings of the test instance at the MariaDB that .ci/db-start runs.
    /// </summary>
    public static class TestDatabase
    {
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
        }
    }
}

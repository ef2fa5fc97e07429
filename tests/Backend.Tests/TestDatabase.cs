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
            registry["Server"] = "127.0.0.1";
            registry["Port"] = "3307";
            registry["User"] = "backend";
            registry["Password"] = "backend";
        }
    }
}

using System.Collections.Generic;
using Microsoft.Win32;

namespace Draderel.Common.Utils
{
    /// <summary>
    /// The settings of one instance: the values of HKEY_CURRENT_USER\Software\Draderel\INSTANCE
    /// (under Mono kept in ~/.mono/registry).
    /// </summary>
    public class RegistryAccess
    {
        public const string BaseKey = @"Software\Draderel";

        /// <summary>
        /// Mono's registry is not safe for threads that open keys at once (values read half
        /// loaded), so every access takes this lock.
        /// </summary>
        private static readonly object sync = new object();

        private readonly string keyName;

        private RegistryAccess(string keyName)
        {
            this.keyName = keyName;
        }

        public static RegistryAccess Get()
        {
            return Get(UnicornInstance.InstanceName, false);
        }

        /// <summary>
        /// create makes the key when it is missing; the 32-bit view of Windows has no meaning here.
        /// </summary>
        public static RegistryAccess Get(string instance, bool create, bool wow6432 = false)
        {
            string name = BaseKey + @"\" + instance;
            if (create)
            {
                lock (sync)
                {
                    Registry.CurrentUser.CreateSubKey(name).Close();
                }
            }
            return new RegistryAccess(name);
        }

        /// <summary>
        /// null when the value or the key is missing.
        /// </summary>
        public string this[string name]
        {
            get
            {
                lock (sync)
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
                {
                    return key?.GetValue(name)?.ToString();
                }
            }
            set
            {
                lock (sync)
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
                {
                    key.SetValue(name, value ?? string.Empty);
                }
            }
        }

        public Dictionary<string, string> Export()
        {
            var values = new Dictionary<string, string>();
            lock (sync)
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyName))
            {
                if (key != null)
                {
                    foreach (string name in key.GetValueNames())
                    {
                        values[name] = key.GetValue(name)?.ToString();
                    }
                }
            }
            return values;
        }

        public void Import(Dictionary<string, string> values)
        {
            foreach (KeyValuePair<string, string> value in values)
            {
                this[value.Key] = value.Value;
            }
        }
    }
}

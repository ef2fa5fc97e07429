using System.IO;

namespace Draderel.Common.Utils
{
    /// <summary>
    /// An installation's instance is named after its folder; its settings live under that name in
    /// the registry (RegistryAccess).
    /// </summary>
    public static class UnicornInstance
    {
        public static string InstanceName
        {
            get { return InstanceNameFromPath(UnicornEnvironment.EnvironmentPath); }
        }

        public static string InstanceNameFromPath(string path)
        {
            return Path.GetFileName(Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
        }
    }
}

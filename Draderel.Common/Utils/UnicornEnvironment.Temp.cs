using System;
using System.IO;

namespace Draderel.Common.Utils
{
    public static partial class UnicornEnvironment
    {
        /// <summary>
        /// A new file name with the extension in the folder Unicorn of the system's temporary
        /// folder; neither the folder nor the file is created.
        /// </summary>
        public static string GenerateUnicornTempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), "Unicorn", Guid.NewGuid().ToString("N") + extension);
        }
    }
}

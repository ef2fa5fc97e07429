using System;
using System.Diagnostics;
using System.IO;

namespace Draderel.Common.Utils
{
    public static partial class UnicornEnvironment
    {
        /// <summary>
        /// Where backups go when no folder is given: Draderel/INSTANCE/Backup in the user's local
        /// application data.
        /// </summary>
        public static string BackupFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Draderel", UnicornInstance.InstanceName, "Backup"); }
        }

        /// <summary>
        /// Starts a program of the installation.
        /// </summary>
        public static Process RunApp(string exe)
        {
            return Start(Path.Combine(EnvironmentPath, exe), new ProcessStartInfo());
        }

        /// <summary>
        /// Copies the installation's program files (those of its top folder) to a temporary folder
        /// named after the instance, so that the copy reads the same settings, and starts the copy
        /// of exe there with the installation's path added as the last argument. Used when the
        /// started program overwrites the installation's own files.
        /// </summary>
        public static Process RunLocalTemp(bool wait, string exe, ProcessStartInfo info)
        {
            string temp = Path.Combine(Path.GetTempPath(), "Draderel_" + Guid.NewGuid().ToString("N"), UnicornInstance.InstanceName);
            Directory.CreateDirectory(temp);
            foreach (string file in Directory.GetFiles(EnvironmentPath))
            {
                File.Copy(file, Path.Combine(temp, Path.GetFileName(file)));
            }
            info.Arguments = (info.Arguments + " \"" + EnvironmentPath.TrimEnd(Path.DirectorySeparatorChar) + "\"").Trim();
            Process process = Start(Path.Combine(temp, exe), info);
            if (wait)
            {
                process.WaitForExit();
            }
            return process;
        }

        private static Process Start(string file, ProcessStartInfo info)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Program not found", file);
            }
            info.FileName = file;
            info.UseShellExecute = false;
            info.WorkingDirectory = Path.GetDirectoryName(file);
            return Process.Start(info);
        }
    }
}

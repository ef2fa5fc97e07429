using System;
using System.Diagnostics;
using System.IO;
using Draderel.Common.Logging;

namespace Draderel.Common.Database
{
    /// <summary>
    /// Work on whole databases through a connection to the server (the master login): backups with
    /// MariaDB's mariadb-dump, restores with its mariadb client. A backup of a database is one file
    /// DATABASE.bak in the folder Draderel/Backup of the temporary folder.
    /// </summary>
    public class DatabaseConfigurator : DatabaseConnector
    {
        /// <summary>
        /// The name of the database's backup file; with withPath its full path.
        /// </summary>
        public string GetBackupFileName(DatabaseLogin login, bool withPath)
        {
            string name = login.Database + ".bak";
            return withPath ? Path.Combine(BackupDirectory, name) : name;
        }

        public string GetBackupFilePath(DatabaseLogin login)
        {
            Directory.CreateDirectory(BackupDirectory);
            return GetBackupFileName(login, true);
        }

        /// <summary>
        /// Dumps the login's database into its backup file and returns the file's path.
        /// </summary>
        public string Backup(DatabaseLogin login)
        {
            string file = GetBackupFilePath(login);
            Log.Info("Backup of database {0} to {1}", login.Database, file);
            Run("mariadb-dump", login, "--single-transaction --routines --result-file=\"" + file + "\" \"" + login.Database + "\"", null);
            return file;
        }

        /// <summary>
        /// Loads the login's backup file into its database, which is made when missing.
        /// </summary>
        public void Restore(DatabaseLogin login)
        {
            string file = GetBackupFilePath(login);
            Log.Info("Restore of database {0} from {1}", login.Database, file);
            Execute("CREATE DATABASE IF NOT EXISTS `" + login.Database.Replace("`", "``") + "`");
            Run("mariadb", login, "\"" + login.Database + "\"", file);
        }

        private static string BackupDirectory
        {
            get { return Path.Combine(Path.GetTempPath(), "Draderel", "Backup"); }
        }

        private static void Run(string program, DatabaseLogin login, string arguments, string input)
        {
            var info = new ProcessStartInfo(program, string.Format("--no-defaults --host=\"{0}\" --port={1} --user=\"{2}\" {3}", login.Server, login.Port, login.User, arguments))
            {
                UseShellExecute = false,
                RedirectStandardInput = input != null,
                RedirectStandardError = true
            };
            info.EnvironmentVariables["MYSQL_PWD"] = login.Password ?? string.Empty;
            using (Process process = Process.Start(info))
            {
                var error = process.StandardError.ReadToEndAsync();
                if (input != null)
                {
                    using (Stream source = File.OpenRead(input))
                    {
                        source.CopyTo(process.StandardInput.BaseStream);
                    }
                    process.StandardInput.Close();
                }
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception(string.Format("{0} failed with exit code {1}: {2}", program, process.ExitCode, error.Result.Trim()));
                }
            }
        }
    }
}

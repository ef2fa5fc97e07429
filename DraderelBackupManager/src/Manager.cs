/*
 * Stops the product's services and processes, then backs up, restores or rolls up an installation,
 * and afterwards restarts the services and launches the main application. Main takes the mode from
 * the first argument, and the backup location and installation path from the next two, both
 * defaulting to the environment path. Backup has SQL Server write backups of two databases, zips
 * them with the installation files, and stores the exported registry settings as Settings.json.
 * Restore walks a zip entry by entry and sends each entry to the registry, a database restore or
 * the installation folder, while CheckFile only tests that the three expected entries exist.
 * UploadBackup and RestoreDownload move archives over FTP using settings loaded from the database,
 * and GetExtractPath keeps extracted installation files inside the target folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Runtime.CompilerServices;
using System.Threading;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Licence;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Licence;
using Draderel.Utils;
using Version = System.Version;
using ZipEntry = ICSharpCode.SharpZipLib.Zip.ZipEntry;
using ZipInputStream = ICSharpCode.SharpZipLib.Zip.ZipInputStream;
using ZipOutputStream = ICSharpCode.SharpZipLib.Zip.ZipOutputStream;

namespace Draderel.BackupManager
{
    /// <summary>
    /// Holds only static members and keeps no fields, so its methods share state only through the
    /// registry, the databases, the file system and the FTP server.
    /// </summary>
    public class Manager
    {
        #region #### MAIN #####

        /// <summary>
        /// The mode is matched by substring: a first argument containing RESTORE selects restore,
        /// otherwise one containing ROLLUP selects rollup, and anything else, or no argument at
        /// all, makes a backup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Main(string[] args)
        {
			// The handler is attached before any other work, so a crash anywhere later in Main is
			// still reported with licence details.
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			Log.Info("*****************************");
			Log.Info("*                           *");
			Log.Info("* started BACKUPMANAGER *");
			Log.Info("*                           *");
			Log.Info("*****************************");
			Log.Info("* Unicorn/2 Backup Manager  *");
			Log.Info(
                "*  (c) 2010-" + DateTime.Now.Year + " by Contoso Ltd, support@contoso.example");
			Log.Info("*****************************");

            Log.Identity("DraderelBackupManager");

			Verbose("Started process with args '" + args.Implode() + "'...");

			// With the arguments "restore X.zip", mode is "restore", backup is X.zip and path
			// falls back to the environment path.
			string mode = args.Length > 0 ? args[0] : "backup";
            // In backup mode this names the folder that receives the new zip. In restore and
            // rollup modes it names the zip file to read.
            string backup = args.Length > 1 ? args[1] : UnicornEnvironment.EnvironmentPath;
            string path =  args.Length > 2 ? args[2] : UnicornEnvironment.EnvironmentPath;
            // If the installation folder is missing, nothing is stopped or changed, but the
            // attempt to launch the application at the end of Main still runs.
            if (path.HasContent() && Directory.Exists(path))
            {
                try
                {
                    Verbose("!!! Mode '" + mode + "' !!!");

                    Thread.Sleep(5000);

                    Verbose("Stop Service and all Processes...");

                    // Passing true stops the core service as well as the update service. Failures
                    // are wrapped in ExceptionUtils.DoCatched inside StopServices.
                    StopServices(true);

                    if (mode.Contains("RESTORE", false))
                    {
						// Restore first ends the product's processes by executable name, then
						// replaces files and databases they use.
						ProcessUtils.KillProcesses("taskcoreappmanager.exe");
						ProcessUtils.KillProcesses("taskrouting.exe"); 
						ProcessUtils.KillProcesses("taskupdate.exe");
						ProcessUtils.KillProcesses("taskbackup.exe");
						ProcessUtils.KillProcesses("taskcrm.exe");
						ProcessUtils.KillProcesses("libs.exe");
						ProcessUtils.KillProcesses("Listener.exe");
						ProcessUtils.KillProcesses("WPFMessageBox.exe");
						ProcessUtils.KillProcesses("DraderelService.exe");
						ProcessUtils.KillProcesses("DraderelSocket_nr.exe");
						ProcessUtils.KillProcesses("DraderelConfig.exe");
						ProcessUtils.KillProcesses("Draderel.exe");
						ProcessUtils.KillProcesses("DraderelUpdate.exe");
						ProcessUtils.KillProcesses("WatchGui.exe");
						ProcessUtils.KillProcesses("taskcrmapp.exe");
						Process process = Process.GetCurrentProcess();
                        if (process != null && process.Id > 0)
                        {
                            // Also targets processes named after this executable, and passes the
                            // current process id in the list argument.
                            ProcessUtils.KillProcesses("DraderelBackupManager", new List<int> {process.Id});
                        }

                        ExecuteRestore(backup, path);
                    }
                    else if (mode.Contains("ROLLUP", false))
                    {
						// Rollup ends the same set of processes as restore before it unpacks the
						// archive over the installation.
						ProcessUtils.KillProcesses("taskcoreappmanager.exe");
						ProcessUtils.KillProcesses("taskrouting.exe");
						ProcessUtils.KillProcesses("taskupdate.exe");
						ProcessUtils.KillProcesses("taskbackup.exe");
						ProcessUtils.KillProcesses("taskcrm.exe");
						ProcessUtils.KillProcesses("libs.exe");
						ProcessUtils.KillProcesses("Listener.exe");
						ProcessUtils.KillProcesses("WPFMessageBox.exe");
						ProcessUtils.KillProcesses("DraderelService.exe");
						ProcessUtils.KillProcesses("DraderelSocket_nr.exe");
						ProcessUtils.KillProcesses("DraderelConfig.exe");
						ProcessUtils.KillProcesses("Draderel.exe");
						ProcessUtils.KillProcesses("DraderelUpdate.exe");
						ProcessUtils.KillProcesses("WatchGui.exe");
						ProcessUtils.KillProcesses("taskcrmapp.exe");
						Process process = Process.GetCurrentProcess();
                        if (process != null && process.Id > 0)
                        {
                            ProcessUtils.KillProcesses("DraderelBackupManager", new List<int> {process.Id});
                        }

                        ExecuteRollup(backup, path);
                    }
                    else
                    {
                        // Backup mode kills no processes: only the services stopped above are down
                        // while the archive is built.
                        ExecuteBackup(backup, path);
                    }

                    Verbose("Restart service...");

                    // If the chosen mode throws, control goes to the catch below, which logs the
                    // error, and this restart is skipped.
                    StartServices(true);
                }
                catch (Exception e)
                {
                    Log.Error("Error executing mode '{0}'", mode);
                    Log.Error(e);
                }
            }
            else
            {
                Verbose("Wrong path '" + path + "'");
            }

            Console.WriteLine();
            Verbose("Bye...");
            Thread.Sleep(3000);
            // Tries the environment's launcher first and, if that throws, falls back to starting
            // Draderel.exe directly from the installation path.
            try
            {
                UnicornEnvironment.RunApp("Draderel.exe");
            }
            catch
            {
                try
                {
                    Process.Start(Path.Combine(path, "Draderel.exe"));
                }
                catch
                {
                    Verbose("Error starting Unicorn/2 get help via support@contoso.example");
                }
            }
        }

        #endregion

        #region #### Exception Handling ####

        /// <summary>
        /// Before sending the crash report, this fills the error-reporting client's user info from
        /// the licence database. Any failure in that lookup is swallowed, so the report is sent
        /// even without identity details.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // DoWith opens a connection with the licence login and passes it to the delegate.
                // User info is set only when the licence has an e-mail address.
                DatabaseConnector.DoWith(delegate (DatabaseConnector licence)
                {
                    if (Lic.GetEMail(licence).HasContent())
                    {
                        Raygun.Client.UserInfo = new Mindscape.Raygun4Net.Messages.RaygunIdentifierMessage(Lic.GetEMail(licence));
                        Raygun.Client.UserInfo.IsAnonymous = false;

                        // Builds the name as firm, hyphen, owner, then the customer number in
                        // parentheses, for example "Firm-Owner (1234)".
                        Raygun.Client.UserInfo.FullName = string.Format("{0}-{1} ({2})", Lic.GetFirma(licence), Lic.GetInhaber(licence), Lic.GetKdNr(licence));
                        Raygun.Client.UserInfo.Identifier = Lic.GetLicence(licence);
                        Raygun.Client.UserInfo.Email = Lic.GetEMail(licence);
                    };
                }, new LicenceLogin ());
            }
            catch
            {
            }

            // ExceptionObject is cast with as, so an object that is not an Exception is passed on
            // as null.
            ExceptionUtils.DoCatched(delegate()
            {
                Raygun.Client.Send(e.ExceptionObject as Exception);
            });
        }

        #endregion

        #region #### HELPER ####

        #region # Verbose/ServiceControl #

        /// <summary>
        /// Writes the same text to the log and to the console, so an operator watching the window
        /// sees what the log records.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Verbose(string text)
        {
            Log.Verbose(text);
            Console.WriteLine(text);
        }

        /// <summary>
        /// The archive path that Backup returns is dropped here; the zip is written into the folder
        /// named by the second command-line argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ExecuteBackup(string backup, string path)
        {
            Backup(backup, path);
        }

        /// <summary>
        /// Restores only when the file exists and CheckFile finds all three required entries.
        /// Otherwise it only prints a message, and the services are still restarted by Main.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ExecuteRestore(string backup, string path)
        {
            if (backup.HasContent() && File.Exists(backup))
            {
                if (CheckFile(backup))
                {
                    Console.WriteLine("Restore...");
                    Restore(backup, path);

                    Thread.Sleep(4000);

                    Console.WriteLine("Done");
                }
                else
                {
                    Console.WriteLine("File not valid !!! -> ABORT");
                }
            }
            else
            {
                Console.WriteLine("'{0}' does not exist...", backup);
            }
        }
        #endregion

        #region # Execute Rollup #

        /// <summary>
        /// Unlike restore, rollup does not validate the archive's contents; it only checks that the
        /// file exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ExecuteRollup(string backup, string path)
        {
            if (backup.HasContent() && File.Exists(backup))
            {
                    Console.WriteLine("Rollup...");
                    Rollup(backup, path);

                    Thread.Sleep(4000);

                    Console.WriteLine("Done");
            }
            else
            {
                Console.WriteLine("'{0}' does not exist...", backup);
            }
        }

        #endregion

        /// <summary>
        /// The core service is started only when local is true, while the update service is always
        /// attempted. Start failures are swallowed, so Main continues to launch the application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartServices(bool local)
        {
            if (local)
            {
                Log.Info("Starting CORE-Service...");
                try
                {
                    CoreServiceProxy.Start(UnicornInstance.InstanceName);
                }
                catch { }
            }

            Log.Info("Starting UPDATE-Service...");
            try
            {
                UpdateServiceProxy.Start(UnicornInstance.InstanceName);
            }
            catch { }
        }

        /// <summary>
        /// A missing token in settings becomes "LOCAL" and a missing registry token becomes
        /// "NOTLOCAL", so the result is false when both are missing: "LOCAL" is compared with
        /// "NOTLOCAL".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsLocal(ApplicationSettings settings)
        {
            return (settings.Token ?? "LOCAL").Equals(RegistryAccess.Get()["Token"] ?? "NOTLOCAL");
        }

        /// <summary>
        /// Mirrors StartServices: the core service is stopped only when local is true, and the
        /// update service is always stopped. Each stop goes through ExceptionUtils.DoCatched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StopServices(bool local)
        {
            if (local)
            {
                Log.Info("Stopping CORE-Service...");
                ExceptionUtils.DoCatched(delegate
                    {
                        CoreServiceProxy.Stop(UnicornInstance.InstanceName);
                    });
            }

            Log.Info("Stopping UPDATE-Service...");
            ExceptionUtils.DoCatched(delegate
                {
                    UpdateServiceProxy.Stop(UnicornInstance.InstanceName);
                });
        }

        #endregion

        #region ##### BACKUP #####

        /// <summary>
        /// Lists the files on the FTP backup server with explicitly supplied connection data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetList(string server, string user, string pass, long port, bool usePassiv)
        {
            return Ftp.List(server, user, pass, port, usePassiv);
        }

        /// <summary>
        /// Same listing as above, with the server, credentials, port and passive flag taken from
        /// the settings stored in the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetList(DatabaseConnector unicorn)
        {
            var settings = SettingsConnector.LoadSettings(unicorn);
            return Ftp.List(settings.FtpBackupUrl, settings.FtpBackupUser, settings.FtpBackupPass, settings.FtpBackupPort, settings.FtpBackupUsePassiv);
        }

        /// <summary>
        /// With the LOCAL location, path names the folder that receives the zip, falling back to
        /// AutoBackupPath and then to the default backup folder. The installation is always read
        /// from the environment path. Any other location ignores path and builds the archive in the
        /// default folder before uploading it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Backup(DatabaseConnector unicorn, string path = null)
        {
            var settings = SettingsConnector.LoadSettings(unicorn);
            if (settings.AutoBackupLocation == ApplicationSettings.AutoBackupLocations.LOCAL)
            {
                path = path ?? settings.AutoBackupPath;

                if (path != null)
                {
                    Backup(path);
                }
                else
                {
                    Log.Error("Autobackupath is null, use default one!");
                    Backup();
                }
            }
            else
            {
                UploadBackup(unicorn);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UploadBackup(DatabaseConnector unicorn)
        {
            // Settings are loaded before the archive is built, so the FTP target is fixed by the
            // database state at the start of the run.
            var settings = SettingsConnector.LoadSettings(unicorn);
            var zip = Backup();
            // A failed backup gives no archive: nothing is deleted or uploaded.
            if (zip == null)
            {
                return;
            }
            var list = Ftp.List(settings.FtpBackupUrl, settings.FtpBackupUser, settings.FtpBackupPass, settings.FtpBackupPort, settings.FtpBackupUsePassiv);
            // When more than 24 files are listed, the oldest backup by the date in its name is
            // deleted before uploading (a name without that date counts as oldest, the lowest in
            // sort order first). Only one file is removed per run.
            if (list.Count > 24)
            {
                list.Sort();
                Ftp.Delete(settings.FtpBackupUrl, settings.FtpBackupUser, settings.FtpBackupPass, settings.FtpBackupPort, settings.FtpBackupUsePassiv, list.OrderBy(BackupTime).First());
            }
            Ftp.Upload(settings.FtpBackupUrl, settings.FtpBackupUser, settings.FtpBackupPass, settings.FtpBackupPort, settings.FtpBackupUsePassiv, zip);
            Log.Info("Backup files are transfered!!!");
        }

        /// <summary>
        /// Strips the extension and every "Draderel_" occurrence, then parses the rest with the
        /// exact pattern dd_MM_yyyy_HH_mm in the invariant culture. When parsing fails,
        /// TryParseExact leaves DateTime.MinValue, which is why such names sort as oldest.
        /// </summary>
        private static DateTime BackupTime(string name)
        {
            DateTime time;
            DateTime.TryParseExact(Path.GetFileNameWithoutExtension(name).Replace("Draderel_", string.Empty), "dd_MM_yyyy_HH_mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out time);
            return time;
        }

        /// <summary>
        /// Uses the default backup folder and the environment path as the installation to archive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Backup()
        {
            return Backup(UnicornEnvironment.BackupFolder, UnicornEnvironment.EnvironmentPath);
        }

        /// <summary>
        /// Archives the environment path into the given folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Backup(string zipFolder)
        {
            return Backup(zipFolder, UnicornEnvironment.EnvironmentPath);
        }

        /// <summary>
        /// stepName records the current step so that the error log names where a failure happened.
        /// On success the full path of the new zip is returned; on failure the result is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Backup(string zipFolder, string path)
        {
            Log.Info("Start backup of {0} into {1}", path, zipFolder);

            string stepName = "Preparing";
            if (!Directory.Exists(zipFolder))
            {
                Directory.CreateDirectory(zipFolder);
            }
            // The name carries the local time to the minute in the pattern BackupTime parses back,
            // so two backups started within the same minute get the same file name.
            string zipFile = Path.Combine(zipFolder, string.Format(
                "Draderel_{0:dd_MM_yyyy_HH_mm}.zip", DateTime.Now));

            ZipOutputStream zipStream = null;
            try
            {
                var database = new DatabaseConfigurator();

                // Both database backups are taken before the archive is opened. A failure here
                // leaves zipStream null, so the catch has no zip file to delete.
                database.Connect(new RegistryMasterLogin());

                stepName = "Get Backup from SQL-Server";
                string bakUnicornFile = database.Backup(new UnicornLogin());

                stepName = "Get Backup from SQL-Server";
                string bakLicenceFile = database.Backup(new LicenceLogin());

                database.Disconnect();

                stepName = "Open Zip-Archive";
                zipStream = Zip.Create(zipFile);
                
                #region add files to archive

                stepName = "Add SQL-Backup from SQL-Server Security";
                // The database backups are added with an empty base path, while installation files
                // use path. Restore finds them by testing whether the entry name contains the
                // expected backup file name.
                Zip.AddFile(zipStream, bakUnicornFile, "");

                stepName = "Add SQL-Backup from SQL-Server Unicorn 2";
                Zip.AddFile(zipStream, bakLicenceFile, "");

                stepName = "Search other files";
                foreach (string file in Directory.EnumerateFiles(path, "*.*", SearchOption.AllDirectories))
                {
                    stepName = string.Format("Add '{0}' from Installation", file);
                    string fileName = Path.GetFileNameWithoutExtension(file);
                    string fileEx = Path.GetExtension(file);
                    // Skips files whose name or extension contains "log", and any file whose full
                    // path contains LicenceServer or ROLLUP. For example, "catalog.xml" is left
                    // out because "catalog" contains "log".
                    if (!fileName.Contains("log", false) &&
                        !fileEx.Contains("log", false) &&
                        !file.Contains("LicenceServer", false) &&
                        !file.Contains("ROLLUP", false)
                        )
                    {
                        Zip.AddFile(zipStream, file, path);
                    }
                }

                stepName = "Save Settings";
                // The instance's registry values are exported as a string dictionary and
                // serialized to JSON in memory. Restore later reads this entry back and imports
                // it.
                var settings = RegistryAccess.Get(UnicornInstance.InstanceName, false);

                var mem = new MemoryStream();
                var ser = new DataContractJsonSerializer(typeof(Dictionary<string, string>));
                ser.WriteObject(mem, settings.Export());
                // Rewinds the memory stream after writing, so AddStream reads the JSON from its
                // first byte.
                mem.Position = 0;
                
                stepName = "Add Settings";
                Zip.AddStream(zipStream, mem, "Settings.json");

                #endregion

                stepName = "Close Zip-Archive";
                Zip.Close(zipStream);
            }
            catch (Exception e)
            {
                Log.Error("Error in step '{0}'", stepName);
                Log.Error(e);
                // A failed backup leaves no partial archive and gives no file name.
                if (zipStream != null)
                {
                    zipStream.Close();
                    File.Delete(zipFile);
                }
                return null;
            }

            return zipFile;
        }

        /// <summary>
        /// Downloads the named archive into this executable's folder and restores it into that same
        /// folder. It calls neither CheckFile nor StopServices first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RestoreDownload(DatabaseConnector unicorn, string name)
        {
            var settings = SettingsConnector.LoadSettings(unicorn);
            string exePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            Restore(Ftp.DownloadToLocalPath(settings.FtpBackupUrl, settings.FtpBackupUser, settings.FtpBackupPass, settings.FtpBackupPort, settings.FtpBackupUsePassiv, name, exePath), exePath);
        }

        /// <summary>
        /// Ends the product's processes by name, then starts DraderelBackupManager.exe through
        /// RunLocalTemp. The arguments restore "zip" make the new process's Main take the restore
        /// branch, with the zip as its backup file and the environment path as its target.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartRestoreProcess(string zipFile)
        {
			ProcessUtils.KillProcesses("taskcoreappmanager.exe");
			ProcessUtils.KillProcesses("taskupdate.exe");
			ProcessUtils.KillProcesses("taskbackup.exe");
			ProcessUtils.KillProcesses("taskcrm.exe");
			ProcessUtils.KillProcesses("libs.exe");
			ProcessUtils.KillProcesses("Listener.exe");
			ProcessUtils.KillProcesses("WPFMessageBox.exe");
			ProcessUtils.KillProcesses("DraderelService.exe");
			ProcessUtils.KillProcesses("DraderelSocket_nr.exe");
			ProcessUtils.KillProcesses("DraderelConfig.exe");
			ProcessUtils.KillProcesses("Draderel.exe");
			ProcessUtils.KillProcesses("DraderelUpdate.exe");
			ProcessUtils.KillProcesses("WatchGui.exe");
			ProcessUtils.KillProcesses("taskcrmapp.exe");

            UnicornEnvironment.RunLocalTemp(false, "DraderelBackupManager.exe", new ProcessStartInfo { Arguments = string.Format("restore \"{0}\"", zipFile) });
        }

        /// <summary>
        /// Same as StartRestoreProcess, but passes rollup as the mode, so the new process runs
        /// ExecuteRollup on the zip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StartRollupProcess(string zipFile)
        {
			ProcessUtils.KillProcesses("taskcoreappmanager.exe");
			ProcessUtils.KillProcesses("taskupdate.exe");
			ProcessUtils.KillProcesses("taskbackup.exe");
			ProcessUtils.KillProcesses("taskcrm.exe");
			ProcessUtils.KillProcesses("libs.exe");
			ProcessUtils.KillProcesses("Listener.exe");
			ProcessUtils.KillProcesses("WPFMessageBox.exe");
			ProcessUtils.KillProcesses("DraderelService.exe");
			ProcessUtils.KillProcesses("DraderelSocket_nr.exe");
			ProcessUtils.KillProcesses("DraderelConfig.exe");
			ProcessUtils.KillProcesses("Draderel.exe");
			ProcessUtils.KillProcesses("DraderelUpdate.exe");
            ProcessUtils.KillProcesses("WatchGui.exe");
			ProcessUtils.KillProcesses("taskcrmapp.exe");

            UnicornEnvironment.RunLocalTemp(false, "DraderelBackupManager.exe", new ProcessStartInfo { Arguments = string.Format("rollup \"{0}\"", zipFile) });
        }

        /// <summary>
        /// Restores into the folder that contains the running executable rather than into the
        /// environment path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Restore(string zipFile)
        {
            string exePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            Restore(zipFile, exePath);
        }

        /// <summary>
        /// Connects to the master database only to learn the expected backup file names, then scans
        /// the entry names without reading their content. Any exception leads to a logged error and
        /// a false result, and the finally block closes the archive in every case.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckFile(string zipFile)
        {
            Log.Info("Check File '{0}'", zipFile);

            string step = "Open Zip-Archive";
            ZipInputStream zipStream = null;
            try
            {
                zipStream = Zip.Open(zipFile);
                step = "Preparing";

                var database = new DatabaseConfigurator();

                database.Connect(new RegistryMasterLogin());

                // These names are matched by substring against entry names, so an entry stored
                // under a folder prefix still counts as found.
                string unicornFileName = database.GetBackupFileName(new UnicornLogin(), false);
                string licenceFileName = database.GetBackupFileName(new LicenceLogin(), false);

                bool foundSetting = false;
                bool foundUnicorn = false;
                bool foundLicence = false;

                step = "Read Entries";
                ZipEntry nextEntry;
                while ((nextEntry = zipStream.GetNextEntry()) != null)
                {
                    step = string.Format("Extract File '{0}'", nextEntry.Name);

                    // Only presence is checked here; the content is not read. All three entries
                    // must be present for the result to be true, even though the log text calls
                    // some of them optional.
                    if (nextEntry.Name.Contains("Settings.json", false))
                    {
                        step = "Load Settings";
                        foundSetting = true;
                    }
                    else if (nextEntry.Name.Contains(unicornFileName, false))
                    {
                        step = "Restore Draderel Database";
                        foundUnicorn = true;
                    }
                    else if (nextEntry.Name.Contains(licenceFileName, false))
                    {
                        step = "Restore Licence Database";
                        foundLicence = true;
                    }
                }
                if (!foundSetting)
                {
                    Log.Warning("there are missing some settings (could be okay)");
                }

                if (!foundUnicorn)
                {
                    Log.Warning("there are missing the unicorn database (definitly na)");
                }

                if (!foundLicence)
                {
                    Log.Warning("there are missing the license for this server (could be okay, if the system is shared on multiple servers)");
                }

                step = "Disconnecting Database";
                database.Disconnect();

                return foundSetting && foundUnicorn && foundLicence;
            }
            catch (Exception e)
            {
                Log.Error("Error in step '{0}'", step);
                Log.Error(e);
            }
            finally
            {
                zipStream?.Close();
            }

            return false;
        }

        /// <summary>
        /// Entries are handled in archive order: Settings.json goes to the registry, the two
        /// database backups are extracted and restored, and every other entry is unpacked under
        /// path. An exception stops the loop, and entries already handled stay applied. The finally
        /// block closes the stream, including after the early return for a missing connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Restore(string zipFile, string path)
        {
            Log.Info("Start restore of {0}", zipFile);

            string step = "Open Zip-Archive";
            ZipInputStream zipStream = null;
            try
            {
                zipStream = Zip.Open(zipFile);
                step = "Preparing";

                var database = new DatabaseConfigurator();

                database.Connect(new RegistryMasterLogin());

                // Without a master connection nothing is restored, neither the files nor the
                // registry settings, and the method returns quietly.
                if (!database.Connected)
                {
                    Log.Warning("no connection to sql master - assume system without database");
                    return;
                }

                string unicornFileName = database.GetBackupFileName(new UnicornLogin(), false);
                string licenceFileName = database.GetBackupFileName(new LicenceLogin(), false);

                step = "Read Entries";
                ZipEntry nextEntry;
                while ((nextEntry = zipStream.GetNextEntry()) != null)
                {
                    step = string.Format("Extract File '{0}'", nextEntry.Name);

                    if (nextEntry.Name.Contains("Settings.json", false))
                    {
                        step = "Load Settings";
                        var ser = new DataContractJsonSerializer(typeof (Dictionary<string, string>));
                        // The JSON is read straight from the zip stream at the current entry. A
                        // null result becomes an empty dictionary, and the values go to the
                        // registry instance derived from path.
                        RegistryAccess.Get(UnicornInstance.InstanceNameFromPath(path), true).Import(ser.ReadObject(zipStream) as Dictionary<string, string> ?? new Dictionary<string, string>());
                    }
                    else if (nextEntry.Name.Contains(unicornFileName, false))
                    {
                        step = "Restore Draderel Database";
                        // The entry is written to the database's backup file path before Restore
                        // runs, because the restore reads from that path.
                        Zip.ExtractFile(zipStream, database.GetBackupFilePath(new UnicornLogin()));
                        database.Restore(new UnicornLogin());

                    }
                    else if (nextEntry.Name.Contains(licenceFileName, false))
                    {
                        step = "Restore Licence Database";
                        Zip.ExtractFile(zipStream, database.GetBackupFilePath(new LicenceLogin()));
                        database.Restore(new LicenceLogin());
                    }
                    else
                    {
                        // GetExtractPath returns null for entry names that resolve outside path.
                        // Those entries are logged and skipped, and the loop moves on to the next
                        // one.
                        string target = GetExtractPath(path, nextEntry.Name);
                        if (target == null)
                        {
                            Log.Warning(string.Format("    -> Skip {0}, it points outside of {1}", nextEntry.Name, path));
                            continue;
                        }
                        Log.Info("    -> Extract {0} to {1}", nextEntry.Name, target);
                        Zip.ExtractFile(zipStream, target);
                    }
                }

                step = "Disconnecting Database";
                database.Disconnect();
            }
            catch (Exception e)
            {
                Log.Error("Error in step '{0}'", step);
                Log.Error(e);
            }
            finally
            {
                zipStream?.Close();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Rollup(string zipFile, string path)
        {
            // The target version comes from the file name: "Draderel_Rollup_4.2.1.zip" becomes
            // "draderel_rollup_4.2.1.zip", then "4.2.1". A name without a valid version makes the
            // Version constructor throw here, outside the try, so the error reaches Main's catch.
            Version version = new Version(Path.GetFileName(zipFile).ToLower().Replace("draderel_rollup_", string.Empty).Replace(".zip", string.Empty));
            // Starts as the target version and is then replaced by the version recorded in the
            // database settings, which is the one being replaced.
            Version versionToSkip = version;

            DatabaseConnector.DoWith(delegate(DatabaseConnector unicorn)
            {
                var settings = SettingsConnector.LoadSettings(unicorn);
                versionToSkip = settings.Version;
            }, new UnicornLogin());

            Log.Info("Start rollup to {0}", version);
            Log.Info("Skip Version {0}", versionToSkip);

            string step = "Open Zip-Archive";
            ZipInputStream zipStream = null;
            try
            {
                zipStream = Zip.Open(zipFile);

                step = "Read Entries";
                ZipEntry nextEntry;
                while ((nextEntry = zipStream.GetNextEntry()) != null)
                {
                    // Each entry has its own try, so a failed extraction is logged as a warning
                    // and the remaining entries are still unpacked, unlike in Restore.
                    try
                    {
                        string target = GetExtractPath(path, nextEntry.Name);
                        if (target == null)
                        {
                            Log.Warning(string.Format("    -> Skip {0}, it points outside of {1}", nextEntry.Name, path));
                            continue;
                        }
                        Log.Info("    -> Extract {0} to {1}", nextEntry.Name, target);
                        Zip.ExtractFile(zipStream, target);
                    }
                    catch (Exception e)
                    {
                        Log.Warning(e);
                    }
                }

                step = "Rollup Database to ";
                DatabaseConnector.DoWith(delegate(DatabaseConnector unicorn)
                {
                    var settings = SettingsConnector.LoadSettings(unicorn);
                    List<Version> updates = new List<Version>();
                    // Copies the existing skip list without duplicates, adds the replaced version
                    // and saves the target as the current version. Example: skip list [4.1],
                    // installed 4.1.5, rollup 4.2 gives skip list [4.1, 4.1.5] and Version 4.2.
                    if (settings.UpdatesToSkip != null)
                    {
                        foreach (Version skippedVersion in settings.UpdatesToSkip)
                        {
                            try
                            {
                                if (!updates.Contains(skippedVersion))
                                {
                                    updates.Add(skippedVersion);
                                }
                            }
                            catch
                            {

                            }
                        }
                    }

                    try
                    {
                        if (!updates.Contains(versionToSkip))
                        {
                            updates.Add(versionToSkip);
                        }
                    }
                    catch
                    {

                    }

                    settings.UpdatesToSkip = updates;
                    settings.Version = version;
                    SettingsConnector.SaveSettings(unicorn, string.Empty, settings, false);
                }, new UnicornLogin());

                step = "Update Registry ";
                // Writes the new version to the registry key formed from the instance name plus
                // "_04", as both Version and SetupVersion, and then to the instance's own key.
                var regSettings = RegistryAccess.Get(string.Format("{0}_04", UnicornInstance.InstanceNameFromPath(path)), true, true);
                regSettings["Version"] = version.ToString();
                regSettings["SetupVersion"] = version.ToString();

                RegistryAccess.Get(UnicornInstance.InstanceNameFromPath(path), true)["Version"] = version.ToString();
            }
            catch (Exception e)
            {
                Log.Error("Error in step '{0}'", step);
                Log.Error(e);
            }
            finally
            {
                zipStream?.Close();
            }
        }

        /// <summary>
        /// Resolves the entry against the base folder and accepts it only if the result starts with
        /// the base folder plus a trailing separator, compared without regard to case. With path
        /// C:\App, "sub/a.dll" gives C:\App\sub\a.dll and is accepted, while "../x.dll" gives
        /// C:\x.dll and yields null. The separator keeps C:\AppOther from matching C:\App. An empty
        /// path means the current directory.
        /// </summary>
        private static string GetExtractPath(string path, string entryName)
        {
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path);
            string prefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(baseDir, entryName));
            return target.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? target : null;
        }
        #endregion
    }
}

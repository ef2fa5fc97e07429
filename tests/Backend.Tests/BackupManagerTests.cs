/*
 * Tests Draderel.BackupManager.Manager against the shared test database: building backup archives,
 * restoring them, applying rollup archives, checking archives, uploading to and downloading from
 * FTP, restoring through a started process, and reporting a crash. xUnit creates a new instance
 * for each test, so each test gets its own temporary folder. Folder makes installation folders in
 * it and records the registry instance names they map to. Settings keeps the settings as first
 * loaded in the test, and Dispose writes those back, removes the recorded registry keys and
 * deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Draderel.BackupManager;
using Draderel.Common.Database;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Xunit;

// Restore replaces whole databases of the shared server: no other test may run meanwhile.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    public class BackupManagerTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" form (32 hex digits, no dashes) keeps folders of separate test runs
        /// apart.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "bm_" + Guid.NewGuid().ToString("N"));
        private readonly List<string> instances = new List<string>();
        /// <summary>
        /// Stays null until the first Settings call of a test; Dispose writes settings back only
        /// when it was set.
        /// </summary>
        private ApplicationSettings saved;

        public BackupManagerTests()
        {
            TestDatabase.Use();
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            if (saved != null)
            {
                DatabaseConnector.DoWith(u => SettingsConnector.SaveSettings(u, "", saved, false), new UnicornLogin());
            }
            foreach (string instance in instances)
            {
                // throwOnMissingSubKey is false, so a name recorded by Folder whose key was never
                // created is passed over without an exception.
                Registry.CurrentUser.DeleteSubKeyTree(RegistryAccess.BaseKey + @"\" + instance, false);
            }
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Every file holds its own relative path as text: Folder("inst", "sub/b.dll") writes
        /// dir/inst&lt;guid&gt;/sub/b.dll containing "sub/b.dll". Both the folder name and that
        /// name plus "_04" are recorded, because the rollup test reads registry keys under both and
        /// Dispose deletes them.
        /// </summary>
        private string Folder(string prefix, params string[] files)
        {
            string path = Path.Combine(dir, prefix + Guid.NewGuid().ToString("N"));
            instances.Add(Path.GetFileName(path));
            instances.Add(Path.GetFileName(path) + "_04");
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(path, file)));
                File.WriteAllText(Path.Combine(path, file), file);
            }
            // Without this, a call with no files, such as Folder("target"), would return a path
            // that does not exist.
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// Each entry holds a single byte. The using block finishes and closes the archive before
        /// its path is returned, so Manager can open it at once.
        /// </summary>
        private string MakeZip(string file, params string[] entries)
        {
            using (var zip = new ZipOutputStream(File.Create(file)))
            {
                foreach (string entry in entries)
                {
                    zip.PutNextEntry(new ZipEntry(entry));
                    zip.Write(new byte[] { 49 }, 0, 1);
                }
            }
            return file;
        }

        private static List<string> Entries(string zipFile)
        {
            using (var zip = new ZipFile(zipFile))
            {
                return zip.Cast<ZipEntry>().Select(e => e.Name).ToList();
            }
        }

        /// <summary>
        /// Without change, this only reads the settings. With change, it edits and saves them.
        /// saved comes from its own LoadSettings call rather than from settings, which change
        /// edits, and ?? keeps only the first state seen in the test.
        /// </summary>
        private ApplicationSettings Settings(Action<ApplicationSettings> change = null)
        {
            ApplicationSettings settings = null;
            DatabaseConnector.DoWith(delegate (DatabaseConnector unicorn)
            {
                settings = SettingsConnector.LoadSettings(unicorn);
                saved = saved ?? SettingsConnector.LoadSettings(unicorn);
                if (change != null)
                {
                    change(settings);
                    SettingsConnector.SaveSettings(unicorn, "", settings, false);
                }
            }, new UnicornLogin());
            return settings;
        }

        [Fact]
        public void BackupHoldsDumpsFilesAndSettings()
        {
            string install = Folder("inst", "a.txt", "sub/b.dll", "x.log", "LicenceServer/y.txt", "ROLLUP/z.txt");
            string zip = Manager.Backup(Path.Combine(dir, "archive"), install);
            // The archive name is "Draderel_" and five groups of digits (two, two, four, two,
            // two), ending in .zip.
            Assert.Matches(@"Draderel_\d\d_\d\d_\d{4}_\d\d_\d\d\.zip$", zip);
            // Only a.txt and sub/b.dll of the installation are expected, so x.log and the files
            // under LicenceServer and ROLLUP must stay out. Both sides are sorted, so entry order
            // does not count.
            Assert.Equal(new[] { "unicorn.bak", "licence.bak", "a.txt", "sub/b.dll", "Settings.json" }.OrderBy(n => n), Entries(zip).OrderBy(n => n));
        }

        [Fact]
        public void RestoreBringsBackDatabasesFilesAndSettings()
        {
            string marker = Guid.NewGuid().ToString("N");
            // The marker goes into both the settings and the licence database before the backup,
            // and both are changed afterwards, so only the restore can bring the marker back.
            Settings(s => s.Token = marker);
            DatabaseConnector.DoWith(l => l.SetIniKey("BackupManagerTests", "Marker", marker), new LicenceLogin());
            string zip = Manager.Backup(Path.Combine(dir, "archive"), Folder("src", "a.txt", "sub/b.dll"));
            Settings(s => s.Token = "changed");
            DatabaseConnector.DoWith(l => l.SetIniKey("BackupManagerTests", "Marker", "changed"), new LicenceLogin());

            string target = Folder("target");
            Assert.True(Manager.CheckFile(zip));
            Manager.Restore(zip, target);

            Assert.Equal(marker, Settings().Token);
            DatabaseConnector.DoWith(l => Assert.Equal(marker, l.GetIniKey("BackupManagerTests", "Marker")), new LicenceLogin());
            // Dispose restores settings only, so the ini rows this test wrote are removed here.
            DatabaseConnector.DoWith(l => l.Execute("DELETE FROM [ini] WHERE [Section] = @p0", "BackupManagerTests"), new LicenceLogin());
            Assert.True(File.Exists(Path.Combine(target, "sub", "b.dll")));
            Assert.Equal("127.0.0.1", RegistryAccess.Get(Path.GetFileName(target), false)["Server"]);
        }

        [Fact]
        public void RollupExtractsSetsVersionAndSkipsOldOne()
        {
            // Starting state: version 2.4.0 with skip list [1.0.0]. The archive below carries
            // 2.5.0 in its name without an extension.
            Settings(s => { s.Version = new Version(2, 4, 0); s.UpdatesToSkip = new List<Version> { new Version(1, 0, 0) }; });
            string install = Folder("inst");
            string rollup = MakeZip(Path.Combine(dir, "draderel_rollup_2.5.0"), "lib/rolled.dll");

            Manager.Rollup(rollup, install);

            ApplicationSettings settings = Settings();
            Assert.Equal(new Version(2, 5, 0), settings.Version);
            // After the rollup, the former version 2.4.0 is appended to the skip list: [1.0.0]
            // becomes [1.0.0, 2.4.0].
            Assert.Equal(new[] { new Version(1, 0, 0), new Version(2, 4, 0) }, settings.UpdatesToSkip);
            Assert.True(File.Exists(Path.Combine(install, "lib", "rolled.dll")));
            Assert.Equal("2.5.0", RegistryAccess.Get(Path.GetFileName(install), false)["Version"]);
            Assert.Equal("2.5.0", RegistryAccess.Get(Path.GetFileName(install) + "_04", false)["SetupVersion"]);
        }

        [Fact]
        public void RollupReadsTheVersionOfAZipNamedArchive()
        {
            // The name ends in .zip, and the version read must still be 2.7.0, without the
            // extension.
            Manager.Rollup(MakeZip(Path.Combine(dir, "draderel_rollup_2.7.0.zip"), "rolled.dll"), Folder("inst"));

            Assert.Equal(new Version(2, 7, 0), Settings().Version);
        }

        [Fact]
        public void RollupKeepsSkipListFreeOfDuplicates()
        {
            // The skip list starts as [1.0.0, 2.4.0, 1.0.0], and the current 2.4.0 is already in
            // it. The rollup archive has no entries at all.
            Settings(s => { s.Version = new Version(2, 4, 0); s.UpdatesToSkip = new List<Version> { new Version(1, 0, 0), new Version(2, 4, 0), new Version(1, 0, 0) }; });

            Manager.Rollup(MakeZip(Path.Combine(dir, "draderel_rollup_2.6.0")), Folder("inst"));

            // Duplicates are dropped and first positions kept, and 2.4.0 is not appended a second
            // time.
            Assert.Equal(new[] { new Version(1, 0, 0), new Version(2, 4, 0) }, Settings().UpdatesToSkip);
        }

        [Fact]
        public void CheckFileRefusesArchiveWithoutLicenceDumpAndMissingFile()
        {
            // This archive has the main dump and Settings.json but no licence.bak, so the check
            // must refuse it. The path on the next line does not exist, and the check must answer
            // false there too.
            Assert.False(Manager.CheckFile(MakeZip(Path.Combine(dir, "part.zip"), "unicorn.bak", "Settings.json", "a.txt")));
            Assert.False(Manager.CheckFile(Path.Combine(dir, "missing.zip")));
        }

        [Fact]
        public void RestoreSkipsEntriesPointingOutside()
        {
            string target = Folder("inst");
            // Entries: one inside the target, one a level up, one in a sibling folder whose name
            // starts with the target's name, and one absolute path. The sibling entry fails a
            // check that only compares path prefixes.
            string zip = MakeZip(Path.Combine(dir, "evil.zip"), "ok/inside.txt", "../outside.txt", "../" + Path.GetFileName(target) + "2/sibling.txt", Path.Combine(dir, "absolute.txt"));

            Manager.Restore(zip, target);

            Assert.True(File.Exists(Path.Combine(target, "ok", "inside.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "outside.txt")));
            Assert.False(Directory.Exists(target + "2"));
            Assert.False(File.Exists(Path.Combine(dir, "absolute.txt")));
        }

        [Fact]
        public void BackupOverFtpListedAndRestoredFromThere()
        {
            string served = Path.Combine(dir, "ftp");
            Directory.CreateDirectory(served);
            // Day-first names: the oldest backup is not the lowest name.
            string oldest = "Draderel_28_12_2025_10_00.zip";
            // 24 older names plus oldest make 25 backups already on the server.
            List<string> old = Enumerable.Range(1, 24).Select(day => string.Format("Draderel_{0:00}_06_2026_10_00.zip", day)).Concat(new[] { oldest }).ToList();
            foreach (string name in old)
            {
                File.WriteAllText(Path.Combine(served, name), "old");
            }
            // Port 0 asks the system for a free port. The listener is stopped again so the FTP
            // server started next can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Process server = Process.Start(new ProcessStartInfo("/usr/bin/python3", string.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d \"{1}\" -u tester -P secret", port, served)) { UseShellExecute = false, RedirectStandardError = true });
            string marker = "ftp_" + Guid.NewGuid().ToString("N") + ".txt";
            string binFolder = Path.GetDirectoryName(typeof(Manager).Assembly.Location);
            try
            {
                server.ErrorDataReceived += (s, e) => { };
                // The redirected error output is read and thrown away, so a full pipe buffer
                // cannot stall the server.
                server.BeginErrorReadLine();
                // Waits at most 50 × 100 ms = 5 s for the server to accept connections.
                for (int i = 0; i < 50 && !CanConnect(port); i++)
                {
                    Thread.Sleep(100);
                }
                Settings(s => { s.AutoBackupLocation = ApplicationSettings.AutoBackupLocations.FTP; s.FtpBackupUrl = "127.0.0.1"; s.FtpBackupUser = "tester"; s.FtpBackupPass = "secret"; s.FtpBackupPort = port; s.FtpBackupUsePassiv = true; });
                var unicorn = new DatabaseConnector();

                Manager.Backup(unicorn);

                // Single fails unless exactly one new archive appeared on the server.
                string uploaded = Directory.GetFiles(served, "Draderel_*.zip").Select(Path.GetFileName).Except(old).Single();
                // Removes the local copy of the uploaded archive, if there is one.
                File.Delete(Path.Combine(UnicornEnvironment.BackupFolder, uploaded));
                Assert.False(File.Exists(Path.Combine(served, oldest)));
                List<string> list = Manager.GetList(unicorn);
                // With 25 old archives and one new upload, the server still holds 25 after the
                // upload, and oldest is the one removed, even though its name does not sort
                // lowest.
                Assert.Equal(25, list.Count);
                Assert.Contains(uploaded, list);

                // A file of the installation that cannot be read fails the backup: nothing is
                // deleted or uploaded.
                string locked = Path.Combine(UnicornEnvironment.EnvironmentPath, marker);
                // FileShare.None keeps any other open of this file failing until the using block
                // ends.
                using (new FileStream(locked, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    Manager.Backup(unicorn);
                }
                File.Delete(locked);
                Assert.Equal(list.OrderBy(n => n), Manager.GetList(unicorn).OrderBy(n => n));

                // A small archive holding only marker is put on the server and downloaded. It must
                // be restored into the folder of Manager's assembly.
                File.Copy(Manager.Backup(Path.Combine(dir, "small"), Folder("inst", marker)), Path.Combine(served, "small.zip"));
                Manager.RestoreDownload(unicorn, "small.zip");
                Assert.True(File.Exists(Path.Combine(binFolder, marker)));
            }
            finally
            {
                // These deletes also run when an assertion fails. File.Delete passes over files
                // that were never created.
                server.Kill();
                File.Delete(Path.Combine(binFolder, marker));
                File.Delete(Path.Combine(UnicornEnvironment.EnvironmentPath, marker));
                File.Delete(Path.Combine(binFolder, "small.zip"));
            }
        }

        /// <summary>
        /// A refused connection throws SocketException, which means nothing listens on the port
        /// yet.
        /// </summary>
        private static bool CanConnect(int port)
        {
            try
            {
                using (var client = new TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void StartRestoreProcessRestoresFromTemporaryCopy()
        {
            string marker = "started_" + Guid.NewGuid().ToString("N") + ".txt";
            string zip = Manager.Backup(Path.Combine(dir, "archive"), Folder("src", marker));
            string restored = Path.Combine(UnicornEnvironment.EnvironmentPath, marker);
            try
            {
                Manager.StartRestoreProcess(zip);
                // Polls for up to 300 × 100 ms = 30 s, because StartRestoreProcess returns before
                // the restore has written marker.
                for (int i = 0; i < 300 && !File.Exists(restored); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(File.Exists(restored));
            }
            finally
            {
                Thread.Sleep(500);
                File.Delete(restored);
            }
        }

        [Fact]
        public void UnhandledExceptionIsReported()
        {
            string reports = Path.Combine(dir, "reports");
            // The second path does not exist, so the backup run fails with an IOException.
            var info = new ProcessStartInfo(Path.Combine(UnicornEnvironment.EnvironmentPath, "DraderelBackupManager.exe"), "backup \"" + dir + "\" \"" + Path.Combine(dir, "missing") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // RaygunClient writes each crash report as a file into the folder named by this
            // variable, so the reports land inside this test's folder.
            info.EnvironmentVariables["RAYGUN_REPORT_DIR"] = reports;
            using (Process process = Process.Start(info))
            {
                // The program's output goes nowhere: its next write throws outside any catch.
                process.StandardOutput.Close();
                // Waits up to 30 000 ms for the program to exit after the crash.
                Assert.True(process.WaitForExit(30000));
            }
            // Single fails unless exactly one report was written.
            Assert.Contains("IOException", File.ReadAllText(Directory.GetFiles(reports).Single()));
        }
    }
}

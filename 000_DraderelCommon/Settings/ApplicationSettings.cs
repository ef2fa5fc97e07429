using System;
using System.Collections.Generic;

namespace Draderel.Common.Settings
{
    /// <summary>
    /// The application's settings: row Id 1 of the unicorn table ApplicationSettings.
    /// </summary>
    public partial class ApplicationSettings
    {
        public enum AutoBackupLocations
        {
            LOCAL = 0,
            FTP = 1
        }

        public int Id { get; set; }
        public string Token { get; set; }
        public Version Version { get; set; }
        public List<Version> UpdatesToSkip { get; set; }
        public AutoBackupLocations AutoBackupLocation { get; set; }
        public string AutoBackupPath { get; set; }
        public string FtpBackupUrl { get; set; }
        public string FtpBackupUser { get; set; }
        public string FtpBackupPass { get; set; }
        public int FtpBackupPort { get; set; }
        public bool FtpBackupUsePassiv { get; set; }
    }
}

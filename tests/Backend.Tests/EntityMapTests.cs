using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Settings;
using Xunit;

namespace Backend.Tests
{
    public class EntityMapTests
    {
        [Fact]
        public void SavedSettingsReadBackWithVersionsAndEnum()
        {
            TestDatabase.Use();
            var unicorn = new DatabaseConnector();
            unicorn.Execute("DELETE FROM [ApplicationSettings] WHERE [Id] = 99");
            unicorn.Save(new ApplicationSettings { Id = 99, Version = new Version(1, 2, 3), UpdatesToSkip = new List<Version> { new Version(1, 0) }, AutoBackupLocation = ApplicationSettings.AutoBackupLocations.FTP, FtpBackupUsePassiv = true });
            var read = unicorn.Get<ApplicationSettings>(s => s.Id == 99).Single();
            Assert.Equal(new Version(1, 2, 3), read.Version);
            Assert.Equal(new Version(1, 0), read.UpdatesToSkip.Single());
            Assert.Equal(ApplicationSettings.AutoBackupLocations.FTP, read.AutoBackupLocation);
            Assert.True(read.FtpBackupUsePassiv);
            unicorn.Execute("DELETE FROM [ApplicationSettings] WHERE [Id] = 99");
        }
    }
}

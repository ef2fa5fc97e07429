/*
 * Checks three shared helpers. The first is a string Contains overload whose bool argument turns
 * case sensitivity on. The second is registry-backed settings copied between two subkeys through
 * Export and Import. The third is ini keys stored through the licence database connection. The
 * registry test uses random subkey names and deletes both trees in finally, and the ini test
 * deletes its own section, so reruns start clean.
 */
using System;
using System.Collections.Generic;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Utils;
using Microsoft.Win32;
using Xunit;

namespace Backend.Tests
{
    public class CommonTests
    {
        [Fact]
        public void ContainsIgnoresCaseOnlyWhenAsked()
        {
            // With false the match ignores case, so "LOG" is found in "Catalog"; with true it is
            // not. A null receiver gives false instead of throwing.
            Assert.True("Catalog.TXT".Contains("LOG", false));
            Assert.False("Catalog.TXT".Contains("LOG", true));
            Assert.False(((string)null).Contains("log", false));
        }

        [Fact]
        public void RegistrySettingsExportedAndImportedIntoAnotherInstance()
        {
            string from = "test_export_" + Guid.NewGuid().ToString("N"), to = "test_import_" + Guid.NewGuid().ToString("N");
            try
            {
                RegistryAccess source = RegistryAccess.Get(from, true);
                source["Server"] = "db.example";
                source["Port"] = "3310";
                RegistryAccess.Get(to, true).Import(source.Export());
                Dictionary<string, string> copy = RegistryAccess.Get(to, false).Export();
                // A count of 2 shows that Export gives back exactly the two values written to the
                // source, with nothing extra.
                Assert.Equal(2, copy.Count);
                Assert.Equal("db.example", copy["Server"]);
                Assert.Equal("3310", RegistryAccess.Get(to, false)["Port"]);
                // A name that was never written reads back as null rather than throwing.
                Assert.Null(RegistryAccess.Get(to, false)["User"]);
            }
            finally
            {
                // The false argument is throwOnMissingSubKey, so cleanup does not throw and hide
                // the real failure when a key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(RegistryAccess.BaseKey + @"\" + from, false);
                Registry.CurrentUser.DeleteSubKeyTree(RegistryAccess.BaseKey + @"\" + to, false);
            }
        }

        [Fact]
        public void IniKeysWrittenOverAndRead()
        {
            TestDatabase.Use();
            DatabaseConnector.DoWith(delegate (DatabaseConnector licence)
            {
                licence.SetIniKey("CommonTests", "Counter", "5");
                // The second write replaces the first, so Counter reads back as 7, not 5. A
                // non-numeric value reads as 0 through GetIniKeyInt, and a missing key asked with
                // false gives null.
                licence.SetIniKey("CommonTests", "Counter", "7");
                licence.SetIniKey("CommonTests", "Text", "seven");
                Assert.Equal(7, licence.GetIniKeyInt("CommonTests", "Counter"));
                Assert.Equal(0, licence.GetIniKeyInt("CommonTests", "Text"));
                Assert.Null(licence.GetIniKey("CommonTests", "Missing", false));
                licence.Execute("DELETE FROM [ini] WHERE [Section] = @p0", "CommonTests");
            }, new LicenceLogin());
        }
    }
}

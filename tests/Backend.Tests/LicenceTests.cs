/*
 * Checks licence handling on the test database. A serial stored under License does not validate,
 * the licence reads as inactive, and the stored SyncFailure of 2 ends up reset to 0. Comments get
 * the branding appended: directly for HTML, and after two line breaks for plain text.
 */
using System;
using Draderel.Common.Database;
using Draderel.Licence;
using Xunit;

namespace Backend.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void StoredSerialIsRefusedAndBrandingAdded()
        {
            TestDatabase.Use();
            DatabaseConnector.DoWith(delegate (DatabaseConnector licence)
            {
                licence.SetIniKey("License", "SerialNumber", "TEST-SERIAL-1");
                licence.SetIniKey("License", "SyncFailure", "2");
                Assert.False(Lic.Validate(licence));
                Assert.False(Lic.IsActive(licence));
                Assert.Equal("unL", Lic.GetLicence(licence));
                Assert.Equal("0", licence.GetIniKey("License", "SyncFailure"));
                Assert.Equal("Rotwein" + Lic.BrandingHtml, Lic.PrepareCommentHtml(licence, "Rotwein"));
                Assert.Equal("Rotwein" + Environment.NewLine + Environment.NewLine + Lic.BrandingPlain, Lic.PrepareCommentPlain(licence, "Rotwein"));
            }, new LicenceLogin());
        }
    }
}

/*
 * Writes two license keys into the INI settings through a DatabaseConnector. It then prints what
 * Lic's validation, activity, licence and comment methods return, along with SyncFailure before
 * and after those calls.
 */
using System;
using Draderel.Common.Database;
using Draderel.Licence;

namespace Backend.Examples
{
    public static class LicenceExample
    {
        public static void Run()
        {
            // DoWith receives the delegate and a LicenceLogin. Every call inside works through the
            // connector it passes in.
            DatabaseConnector.DoWith(delegate (DatabaseConnector licence)
            {
                licence.SetIniKey("License", "SerialNumber", "EXAMPLE-SERIAL-0001");
                // SyncFailure is set to 3 and printed before and after the Lic calls, so any
                // change those calls make to the key becomes visible.
                licence.SetIniKey("License", "SyncFailure", "3");
                Console.WriteLine("SyncFailure before: " + licence.GetIniKey("License", "SyncFailure"));
                Console.WriteLine("Validate: " + Lic.Validate(licence));
                Console.WriteLine("IsActive: " + Lic.IsActive(licence));
                Console.WriteLine("GetLicence: " + Lic.GetLicence(licence));
                Console.WriteLine("SyncFailure after: " + licence.GetIniKey("License", "SyncFailure"));
                // Both comment methods get the same text, so their outputs can be compared
                // directly.
                Console.WriteLine("PrepareCommentHtml: " + Lic.PrepareCommentHtml(licence, "Rotwein"));
                Console.WriteLine("PrepareCommentPlain: " + Lic.PrepareCommentPlain(licence, "Rotwein"));
            }, new LicenceLogin());
        }
    }
}

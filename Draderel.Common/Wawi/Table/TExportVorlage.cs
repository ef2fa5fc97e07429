using System;
using System.IO;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The wawi's WMS export (old layout): the file it writes the customer numbers of the orders
    /// exported at this workstation to, one a line.
    /// </summary>
    public class TExportVorlage
    {
        public static string WmsExportPfad { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "JTL-Software", "WmsExport.txt");
    }
}

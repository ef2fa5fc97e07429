using System;
using System.IO;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The wawi's address export: the file it writes the customer numbers of the addresses
    /// exported at this workstation to, one a line.
    /// </summary>
    public class TAdressExportVorlage
    {
        public static string WawiExportPfad { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "JTL-Software", "Adressexport.txt");
    }
}

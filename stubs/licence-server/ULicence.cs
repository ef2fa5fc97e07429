// Stand-in for the maker's licence server. The real ULicence sent the serial number to that server
// and read back whether it is valid; the server cannot be reached, so this stand-in refuses every
// serial. No key, date or setting makes it pass.
using System.Collections.Generic;

namespace Draderel.Common.Database.Licence
{
    public class ULicence
    {
        /// <summary>
        /// Why the licence could not be confirmed; Lic.Validate counts a licence with errors as
        /// inactive.
        /// </summary>
        public List<string> ErrorList { get; } = new List<string>();

        public bool IsValid => false;

        public ULicence(string serialNumber)
        {
            if (string.IsNullOrWhiteSpace(serialNumber))
            {
                ErrorList.Add("No serial number is stored");
            }
            else
            {
                ErrorList.Add("The licence server cannot be reached: serial " + serialNumber + " is refused");
            }
        }
    }
}

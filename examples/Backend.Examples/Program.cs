/*
 * Runs the example named by the first command-line argument and returns 0 once it finishes, or
 * prints the usage line and returns 1 when the verb is missing or unknown.
 */
using System;

namespace Backend.Examples
{
    /// <summary>
    /// One verb per library: mono Backend.Examples.exe VERB. Each verb lives in its own file.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "utils": UtilsExample.Run(); return 0;
                case "licence": LicenceExample.Run(); return 0;
                // Gets the whole argument array because RicardoExample reads its address from
                // args[1] and its article id from args[2].
                case "ricardo": RicardoExample.Run(args); return 0;
                case "idealo": IdealoExample.Run(); return 0;
                // The optional second argument is passed on, with "plain" when it is absent.
                case "logistican": LogisticanExample.Run(args.Length > 1 ? args[1] : "plain"); return 0;
                default:
                    Console.WriteLine("usage: Backend.Examples.exe utils|licence|ricardo|idealo|logistican");
                    return 1;
            }
        }
    }
}

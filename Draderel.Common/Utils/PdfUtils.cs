using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Draderel.Common.Utils
{
    public static class PdfUtils
    {
        /// <summary>
        /// Sends the file to the system's print command lp, on the default printer or the named one.
        /// Throws when lp is missing or refuses the job.
        /// </summary>
        public static void Print(string file, string printer = null)
        {
            var info = new ProcessStartInfo("lp") {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            info.Arguments = (printer.HasContent() ? "-d \"" + printer + "\" " : string.Empty) + "\"" + file + "\"";
            using (Process process = Process.Start(info))
            {
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Win32Exception(process.ExitCode, "lp: " + error.Trim());
                }
            }
        }
    }

    public enum PageSize
    {
        Unknown,
        A4,
        A5,
        A6
    }

    public static class PdfSize
    {
        /// <summary>
        /// The size of the PDF's first page, read from its first MediaBox (in points, either
        /// orientation, 3 points tolerance).
        /// </summary>
        public static PageSize Get(string file)
        {
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(file));
            Match box = Regex.Match(text, @"/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s*\]");
            if (!box.Success)
            {
                return PageSize.Unknown;
            }
            Func<int, double> n = i => double.Parse(box.Groups[i].Value, System.Globalization.CultureInfo.InvariantCulture);
            double w = Math.Abs(n(3) - n(1)), h = Math.Abs(n(4) - n(2));
            double shorter = Math.Min(w, h), longer = Math.Max(w, h);
            Func<double, double, bool> fits = (s, l) => Math.Abs(shorter - s) <= 3 && Math.Abs(longer - l) <= 3;
            if (fits(595, 842)) return PageSize.A4;
            if (fits(420, 595)) return PageSize.A5;
            if (fits(298, 420)) return PageSize.A6;
            return PageSize.Unknown;
        }
    }
}

// Stand-in for Mindscape.Raygun4Net, the crash-report service client, which is not available here.
// Each report is written as a text file into the folder named by the environment variable
// RAYGUN_REPORT_DIR, or else into the folder "raygun" of the temporary folder.
using System;
using System.IO;
using System.Text;
using Mindscape.Raygun4Net.Messages;

namespace Mindscape.Raygun4Net
{
    public class RaygunClient
    {
        public RaygunIdentifierMessage UserInfo { get; set; }

        public void Send(Exception exception)
        {
            string folder = Environment.GetEnvironmentVariable("RAYGUN_REPORT_DIR");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetTempPath(), "raygun");
            }
            Directory.CreateDirectory(folder);

            var report = new StringBuilder();
            report.AppendLine("Time: " + DateTime.Now.ToString("o"));
            report.AppendLine("Machine: " + Environment.MachineName);
            if (UserInfo != null)
            {
                report.AppendLine("User: " + UserInfo.Identifier + " " + UserInfo.FullName + " <" + UserInfo.Email + ">" + (UserInfo.IsAnonymous ? " (anonymous)" : ""));
            }
            report.AppendLine("Exception: " + (exception == null ? "(none)" : exception.ToString()));

            string file = Path.Combine(folder, string.Format("report_{0:yyyyMMdd_HHmmss_fff}_{1:N}.txt", DateTime.Now, Guid.NewGuid()));
            File.WriteAllText(file, report.ToString());
        }
    }
}

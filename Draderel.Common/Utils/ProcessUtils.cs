using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Draderel.Common.Logging;

namespace Draderel.Common.Utils
{
    public static class ProcessUtils
    {
        /// <summary>
        /// Kills every process of that program name (with or without ".exe", any case), except
        /// those whose ids are listed.
        /// </summary>
        public static void KillProcesses(string name, List<int> except = null)
        {
            if (name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
            {
                name = name.Substring(0, name.Length - 4);
            }
            foreach (Process process in Process.GetProcesses())
            {
                try
                {
                    if (ProgramName(process).Equals(name, StringComparison.OrdinalIgnoreCase) && (except == null || !except.Contains(process.Id)))
                    {
                        Log.Info("Kill process {0} ({1})", name, process.Id);
                        process.Kill();
                    }
                }
                catch (Exception e)
                {
                    Log.Warning("Process {0} could not be killed: {1}", name, e.Message);
                }
            }
        }

        /// <summary>
        /// Under Mono a managed program's process is named after mono; its program is then the
        /// first .exe of its command line.
        /// </summary>
        private static string ProgramName(Process process)
        {
            string cmdline = "/proc/" + process.Id + "/cmdline";
            if (process.ProcessName.StartsWith("mono", StringComparison.Ordinal) && File.Exists(cmdline))
            {
                foreach (string arg in File.ReadAllText(cmdline).Split('\0'))
                {
                    if (arg.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                    {
                        return Path.GetFileNameWithoutExtension(arg);
                    }
                }
            }
            return process.ProcessName;
        }
    }
}

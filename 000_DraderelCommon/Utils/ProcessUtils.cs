using System;
using System.Collections.Generic;
using System.Diagnostics;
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
                    if (process.ProcessName.Equals(name, StringComparison.OrdinalIgnoreCase) && (except == null || !except.Contains(process.Id)))
                    {
                        Log.Info("Kill process {0} ({1})", process.ProcessName, process.Id);
                        process.Kill();
                    }
                }
                catch (Exception e)
                {
                    Log.Warning("Process {0} could not be killed: {1}", name, e.Message);
                }
            }
        }
    }
}

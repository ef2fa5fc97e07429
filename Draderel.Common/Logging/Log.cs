/*
 * Writes each log call straight to the console through Write, with a fixed level tag per method.
 * The identity is one static value shared by every caller in the process.
 */
using System;

namespace Draderel.Common.Logging
{
    /// <summary>
    /// Writes each entry as one line to the console: time, level, the identity set by Identity and
    /// the text, formatted with its arguments when any are given.
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Used until Identity replaces it for all later entries.
        /// </summary>
        private static string identity = "Draderel";

        public static void Identity(string name)
        {
            identity = name;
        }

        public static void Info(string text, params object[] args)
        {
            Write("INFO", text, args);
        }

        public static void Warning(string text, params object[] args)
        {
            Write("WARN", text, args);
        }

        public static void Warning(Exception e)
        {
            // The exception is passed as the argument to "{0}", so its ToString, which includes
            // the stack trace, is written.
            Write("WARN", "{0}", new object[] { e });
        }

        public static void Error(string text, params object[] args)
        {
            Write("ERROR", text, args);
        }

        public static void Error(Exception e)
        {
            Write("ERROR", "{0}", new object[] { e });
        }

        public static void Verbose(Exception e)
        {
            Write("VERBOSE", "{0}", new object[] { e });
        }

        public static void Verbose(string text, params object[] args)
        {
            Write("VERBOSE", text, args);
        }

        public static void Transaction(string text, params object[] args)
        {
            Write("TRANS", text, args);
        }

        private static void Write(string level, string text, object[] args)
        {
            // Without arguments the text is written as it is, so braces in it are harmless. With
            // arguments, "Shop {0}" and 5 give "Shop 5".
            string message = args == null || args.Length == 0 ? text : string.Format(text, args);
            // Example line: "2024-01-31 13:05:09 INFO [Draderel] Shop 5", using the local time.
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} [{2}] {3}", DateTime.Now, level, identity, message);
        }
    }
}

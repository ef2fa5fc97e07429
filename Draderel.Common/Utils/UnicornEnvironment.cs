using System;

namespace Draderel.Common.Utils
{
    public static partial class UnicornEnvironment
    {
        /// <summary>
        /// The installation's folder: the one the running program was started from.
        /// </summary>
        public static string EnvironmentPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}

using System;
using Draderel.Common.Logging;

namespace Draderel.Common.Utils
{
    public static class ExceptionUtils
    {
        /// <summary>
        /// Runs the action; an exception it throws is logged and goes no further.
        /// </summary>
        public static void DoCatched(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Log.Error(e);
            }
        }
    }
}

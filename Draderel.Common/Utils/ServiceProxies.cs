using System.ServiceProcess;

namespace Draderel.Common.Utils
{
    /// <summary>
    /// The Windows service of an instance's core. Under Mono ServiceController throws; callers catch it.
    /// </summary>
    public static class CoreServiceProxy
    {
        public static void Start(string instance)
        {
            new ServiceController("DraderelCore_" + instance).Start();
        }

        public static void Stop(string instance)
        {
            new ServiceController("DraderelCore_" + instance).Stop();
        }
    }

    /// <summary>
    /// The Windows service that updates an instance. Under Mono ServiceController throws; callers catch it.
    /// </summary>
    public static class UpdateServiceProxy
    {
        public static void Start(string instance)
        {
            new ServiceController("DraderelUpdate_" + instance).Start();
        }

        public static void Stop(string instance)
        {
            new ServiceController("DraderelUpdate_" + instance).Stop();
        }
    }
}

using Mindscape.Raygun4Net;

namespace Draderel.Common.Utils
{
    /// <summary>
    /// The one crash-report client of the process.
    /// </summary>
    public static class Raygun
    {
        public static RaygunClient Client { get; } = new RaygunClient();
    }
}

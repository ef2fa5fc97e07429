namespace Draderel.Wawi.JTL
{
    public static class JtlConnector
    {
        /// <summary>
        /// The first wawi version (1.0) with the new database layout; older databases (0.9.9.x)
        /// are read with the old layout (Draderel.Wawi.JTL.Table).
        /// </summary>
        public static readonly System.Version MinVersion = new System.Version(1, 0);
    }
}

namespace Draderel.Common.Functions
{
    /// <summary>
    /// Fixed values: the addresses of the marketplace API, live and sandbox.
    /// </summary>
    public static class Vars
    {
        public const string MarketplaceApiLiveUrl = "https://api.draderel.de/marketplace/";
        public const string MarketplaceApiSandboxUrl = "https://sandbox.draderel.de/marketplace/";
    }
}

namespace Draderel.Marketplace.Rakuten
{
    /// <summary>
    /// Result from Rakuten API
    /// </summary>
    public enum SuccessValue
    {
        /// <summary>
        /// Error is negative so any value below zero means failure; Empty sits between failure and
        /// success.
        /// </summary>
        Error = -1,
        Empty = 0,
        Success = 1
    }
}

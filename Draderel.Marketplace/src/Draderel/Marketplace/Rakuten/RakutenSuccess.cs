/*
 * Rakuten result states; same values as SuccessValue, plus Unspecified as 2.
 */
namespace Draderel.Marketplace.Rakuten
{
    public enum RakutenSuccess 
    {
        Error = -1,
        Empty = 0,
        Success = 1,
        Unspecified = 2
    }
}

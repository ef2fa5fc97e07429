/*
 * Numbers five zones 0 to 4, from the local computer through restricted sites.
 */
namespace Draderel.Utils
{
    public enum ZoneType
    {
        Computer = 0,
        Intranet = 1,
        TrustedSites = 2,
        Internet = 3,
        RestrictedSites = 4
    }
}

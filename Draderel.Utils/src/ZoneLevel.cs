/*
 * Names five security levels whose numbers rise with strictness, from 65536 to 73728.
 */
namespace Draderel.Utils
{
    public enum ZoneLevel
    {
        LowestSecurityLevel = 65536,
        LowSecurityLevel = 66816,
        NormalSecurityLevel = 69632,
        NormalToHighSecurityLevel = 70912,
        HighSecurityLevel = 73728
    }
}

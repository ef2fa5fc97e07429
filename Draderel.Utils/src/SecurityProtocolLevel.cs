/*
 * Lists protocol choices: single TLS versions, all TLS, SSL 3, everything, or unknown.
 */
namespace Draderel.Utils
{
    public enum SecurityProtocolLevel
    {
        Unknown = 0,
        Tls = 1,
        Tls11 = 2,
        Tls12 = 3,
        AllTls = 4,
        Ssl3 = 5,
        All = 6
    }
}

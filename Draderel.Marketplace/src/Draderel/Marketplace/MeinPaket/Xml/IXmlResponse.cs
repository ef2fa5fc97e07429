using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Marketplace.MeinPaket.Xml
{
    /// <summary>
    /// Implementations keep the raw text passed to Parse so Xml can return exactly what was parsed,
    /// for example for logging after a failure.
    /// </summary>
    public interface IXmlResponse
    {
        /// <summary>
        /// Parse given XML.
        /// </summary>
        /// <param name="unicorn">Unicorn connection to use.</param>
        /// <param name="shop">Shop that the request is for.</param>
        /// <param name="xml">Xml to parse.</param>
        void Parse(DatabaseConnector unicorn, UShop shop, string xml);

        /// <summary>
        /// Original xml that was parsed.
        /// </summary>
        string Xml { get; }
    }
}

using System.Collections.Generic;
using System.Xml;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Marketplace.MeinPaket.Xml
{
    /// <summary>
    /// Implementations add content for one shop; the returned nodes are created in the given
    /// document but not yet appended, so the caller decides where they go.
    /// </summary>
    public interface IContentElement
    {
        /// <summary>
        /// Create MeinPaket new content nodes based on a Unicorn shop's content.
        /// </summary>
        /// <param name="document">Xml document to create the cells in.</param>
        /// <param name="unicorn">Unicorn connection to use.</param>
        /// <param name="shop">Unicorn shop to compile the content for.</param>
        /// <returns>List of new content nodes.</returns>
        List<XmlNode> CreateContentNodes(XmlDocument document, DatabaseConnector unicorn, UShop shop);
    }
}

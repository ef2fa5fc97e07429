using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Interface;
using Draderel.Wawi.JTL.NewTable;

namespace Draderel.Frontend.Common.ShopConnector
{
    /// <summary>
    /// Reads wawi articles into interface articles for a shop of the given country.
    /// </summary>
    public class ShopConnectorUnicornAction
    {
        private readonly DatabaseConnector wawi;

        public ShopConnectorUnicornAction(DatabaseConnector wawi, DatabaseConnector unicorn, string shopLand)
        {
            this.wawi = wawi;
        }

        /// <summary>
        /// The article with its number, EAN (cBarcode) and net price; null when the wawi no longer
        /// holds it.
        /// </summary>
        public Artikel LoadArticle(TArtikel tArtikel, string userId)
        {
            Dictionary<string, object> row = wawi.Query("SELECT [cArtNr], [cBarcode], [fVKNetto] FROM [tArtikel] WHERE [kArtikel] = @p0", tArtikel.Id).FirstOrDefault();
            if (row == null)
                return null;
            return new Artikel
            {
                WawiId = tArtikel.Id,
                ArtNr = row["cArtNr"] as string,
                Ean = row["cBarcode"] as string,
                Preis = row["fVKNetto"] == null ? 0m : Convert.ToDecimal(row["fVKNetto"])
            };
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Licence
{
    /// <summary>
    /// When the scheduler's tasks last ran: row Id 1 of the unicorn table ApplicationCron.
    /// </summary>
    public class ApplicationCron
    {
        public int Id { get; set; }
        public DateTime? SchedulerTaskDetectChangeCache { get; set; }
        public DateTime? SchedulerTaskDetectChangeCache_End { get; set; }
    }
}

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

namespace Draderel.Common.Database.Other
{
    /// <summary>
    /// A queue entry of a shop's tasks (unicorn table TUnicornTaskWarteschlange); Attribut lists the
    /// jobs done, each followed by a comma.
    /// </summary>
    public class TUnicornTaskWarteschlange
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public int TaskId { get; set; }
        public string Attribut { get; set; }
    }
}

namespace Draderel.Interface
{
    /// <summary>
    /// A picture a shop holds of an article: a row of the unicorn table ArtikelBild; Id is the wawi
    /// picture (tArtikelPict.kArtikelPict).
    /// </summary>
    public class ArtikelBild
    {
        public int Id { get; set; }
        public int ArtikelId { get; set; }
        public int ShopId { get; set; }
    }

    public static class ArtikelExtensions
    {
        /// <summary>
        /// Removes what would break a CSV cell (quotes, semicolons, line breaks) from the text
        /// attributes and trims them.
        /// </summary>
        public static void BereinigeAttribute(this Artikel artikel)
        {
            artikel.ArtNr = Bereinige(artikel.ArtNr);
            artikel.Name = Bereinige(artikel.Name);
            artikel.Ean = Bereinige(artikel.Ean);
        }

        private static string Bereinige(string text)
        {
            return text == null ? null : new string(text.Where(c => c != '"' && c != ';' && !char.IsControl(c)).ToArray()).Trim();
        }

        /// <summary>
        /// The article as the unicorn record whose values the EAN upload writes.
        /// </summary>
        public static UArtikel Transform(this Artikel artikel)
        {
            return new UArtikel { Id = (int)artikel.WawiId, ArtNr = artikel.ArtNr, Ean = artikel.Ean, Preis = artikel.Preis };
        }
    }
}

namespace Draderel.Frontend.Common.ShopConnector
{
    using Draderel.Common.Database;
    using Draderel.Interface;
    using Draderel.Wawi.JTL.NewTable;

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

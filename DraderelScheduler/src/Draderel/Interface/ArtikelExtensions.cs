using System.Linq;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Interface
{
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

namespace Draderel.Interface
{
    public class Artikel
    {
        public long WawiId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        public decimal Preis { get; set; }
        public float ArtikelGewicht { get; set; }
        public float VersandGewicht { get; set; }
        public string Ean { get; set; }

        /// <summary>
        /// The fields of an article that a marketplace requires.
        /// </summary>
        public enum ArtikelFields
        {
        }
    }
}

namespace Draderel.Interface
{
    public partial class Artikel
    {
        public long WawiId { get; set; }
        public string ArtNr { get; set; }
        public string Name { get; set; }
        public decimal Preis { get; set; }
        public float ArtikelGewicht { get; set; }
        public float VersandGewicht { get; set; }
    }
}

using System.Collections.Generic;

namespace Draderel.Interface
{
    /// <summary>
    /// What a marketplace order holds beyond its number, date and delivery address.
    /// </summary>
    public partial class Bestellung
    {
        public Anschrift Rechnungsanschrift { get; set; }
        public List<BestellPosition> Positionen { get; set; }
        public decimal Summe { get; set; }
        public string Zahlungsart { get; set; }
        public string TransaktionsId { get; set; }
        public string Versandart { get; set; }
        public string Versanddienstleister { get; set; }
        public string TrackingNummer { get; set; }
        public decimal Versandkosten { get; set; }
    }

    /// <summary>
    /// One line of an order: the article, how many and the price of one.
    /// </summary>
    public class BestellPosition
    {
        public string ArtikelNummer { get; set; }
        public string Name { get; set; }
        public int Anzahl { get; set; }
        public decimal Preis { get; set; }
    }
}

/*
 * An order as the interface passes it on: its shop, its ids, state flags, both addresses, its
 * lines and its shipping data. BestellPosition holds one line.
 */
using System;
using System.Collections.Generic;

namespace Draderel.Interface
{
    public class Bestellung
    {
        public Shop Shop { get; set; }
        public long WawiId { get; set; }
        /// <summary>
        /// The order's id in the shop, kept as text; this is a different value from Shop.ShopId,
        /// which is an int.
        /// </summary>
        public string ShopId { get; set; }
        public DateTime Bestelldatum { get; set; }
        public Status BestellStatus { get; set; }
        public Anschrift Lieferanschrift { get; set; }
        public bool Statistic { get; set; }
        public bool Paid { get; set; }
        public bool Send { get; set; }
        public bool Canceled { get; set; }
        public bool Finished { get; set; }

        public Anschrift Rechnungsanschrift { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until it is set.
        /// </summary>
        public List<BestellPosition> Positionen { get; set; }
        /// <summary>
        /// Kept as given; nothing here adds it up from Positionen.
        /// </summary>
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

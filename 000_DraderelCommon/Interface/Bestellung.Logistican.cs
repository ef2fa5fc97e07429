using System;

namespace Draderel.Interface
{
    public partial class Bestellung
    {
        public Shop Shop { get; set; }
        public long WawiId { get; set; }
        public string ShopId { get; set; }
        public DateTime Bestelldatum { get; set; }
        public Status BestellStatus { get; set; }
        public Anschrift Lieferanschrift { get; set; }
        public bool Statistic { get; set; }
        public bool Paid { get; set; }
        public bool Send { get; set; }
        public bool Canceled { get; set; }
        public bool Finished { get; set; }
    }
}

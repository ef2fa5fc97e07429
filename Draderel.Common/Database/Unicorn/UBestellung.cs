using System.ComponentModel.DataAnnotations;
using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// An order kept by this installation: a row of the unicorn table UBestellung. BestellNr is
    /// the order's wawi id; Bestellung the whole order, kept as JSON.
    /// </summary>
    public class UBestellung
    {
        [Key] public int Id { get; set; }
        public int ShopId { get; set; }
        public long BestellNr { get; set; }
        public Draderel.Interface.Bestellung Bestellung { get; set; }

        public static class Columns
        {
            public const string Id = "Id";
            public const string BestellNr = "BestellNr";
        }

        public static void Save(DatabaseConnector unicorn, UShop shop, Bestellung bestellung)
        {
            unicorn.Save(new UBestellung { ShopId = shop.Id, BestellNr = bestellung.WawiId, Bestellung = bestellung });
        }
    }
}

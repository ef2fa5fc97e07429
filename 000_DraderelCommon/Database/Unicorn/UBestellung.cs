using System.ComponentModel.DataAnnotations;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// An order kept by this installation: a row of the unicorn table UBestellung. BestellNr is
    /// the order's wawi id; Bestellung the whole order, kept as JSON.
    /// </summary>
    public partial class UBestellung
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
    }
}

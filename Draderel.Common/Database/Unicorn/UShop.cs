using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// A shop of this installation: a row of the unicorn table UShop.
    /// </summary>
    public class UShop
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public string ShopLand { get; set; }
        public string Userid { get; set; }

        public Shop Convert()
        {
            return new Shop { Id = Id, ShopId = ShopId };
        }
    }
}

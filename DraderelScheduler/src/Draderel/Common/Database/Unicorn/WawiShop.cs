namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// A shop of the merchandise system as the unicorn database knows it (table WawiShop).
    /// </summary>
    public class WawiShop
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public string ShopName { get; set; }
    }
}

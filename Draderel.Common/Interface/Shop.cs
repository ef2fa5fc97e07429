namespace Draderel.Interface
{
    /// <summary>
    /// The shop an order belongs to, as the interface passes it on.
    /// </summary>
    public class Shop
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public Marketplaces Marketplace { get; set; }
    }
}

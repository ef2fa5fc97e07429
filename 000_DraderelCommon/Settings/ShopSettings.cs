namespace Draderel.Common.Settings
{
    /// <summary>
    /// The settings of one shop: a row of the unicorn table ShopSettings. Each part's settings
    /// stand in a partial file of their own.
    /// </summary>
    public partial class ShopSettings
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
    }
}

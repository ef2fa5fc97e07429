using Draderel.Interface;

namespace Draderel.Common.Database.Unicorn
{
    public partial class UShop
    {
        public Shop Convert()
        {
            return new Shop { Id = Id, ShopId = ShopId };
        }
    }
}

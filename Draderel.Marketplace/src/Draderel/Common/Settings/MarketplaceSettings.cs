using System;
using Draderel.Common.Settings.Shops;

namespace Draderel.Common.Settings {
	/// <summary>
	/// The settings of one marketplace account.
	/// </summary>
	public class MarketplaceSettings {
		public IdealoShopSettings IdealoShopSettings { get; set; } = new IdealoShopSettings();
		public UpdateOrderOption UpdateOrderOption { get; set; } = new UpdateOrderOption();
	}

	/// <summary>
	/// How orders are fetched: from StartDate on, and since LastUpdateCutoff on each fetch.
	/// </summary>
	public class UpdateOrderOption {
		public DateTime StartDate { get; set; }
		public DateTime LastUpdateCutoff { get; set; }
	}
}

namespace Draderel.Common.Settings.Shops {
	public class IdealoShopSettings {
	}
}

namespace Draderel.Common.Settings.Access {
	/// <summary>
	/// The access values of a marketplace account, one per marketplace.
	/// </summary>
	public class MarketplaceAccess {
		public IdealoAccess IdealoAccess { get; set; } = new IdealoAccess();
	}

	/// <summary>
	/// What the idealo order interface knows the merchant by.
	/// </summary>
	public class IdealoAccess {
		public string AppId { get; set; }
		public string AccountId { get; set; }
		public string ShopId { get; set; }
		public string Secret { get; set; }
	}
}

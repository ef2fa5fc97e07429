using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Access;
using Draderel.Interface;
using Draderel.Interface.Exceptions;

namespace Draderel.Marketplace.Abstract {
	/// <summary>
	/// The account a connector works for: its access values and its settings.
	/// </summary>
	public class MarketplaceAccount {
		public MarketplaceAccess Access { get; set; } = new MarketplaceAccess();
		public MarketplaceSettings Settings { get; set; } = new MarketplaceSettings();
	}

	/// <summary>
	/// A marketplace connector that the batch processor drives: articles and categories go up,
	/// orders come down, and order states (confirmed, cancelled, shipped) go back up. Init hands
	/// the connector its account and then calls OnCreate.
	/// </summary>
	public abstract class BatchMarketplaceConnector {
		public MarketplaceAccount Marketplace { get; private set; }

		public void Init(MarketplaceAccount marketplace) {
			Marketplace = marketplace;
			OnCreate();
		}

		public abstract void OnCreate();
		public abstract OrderBestätigung OrderBestätigungsMethode { get; }
		public abstract void AddArtikel(List<ResultTask<Artikel>> artikelList);
		public abstract void SetArtikel(List<ResultTask<Artikel>> artikelList);
		public abstract void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError);
		public abstract List<Bestellung> Bestellungen { get; }
		public abstract void SetAuftragsbestätigung(BestellungsInfo info, Action<Bestellung> onSuccess, Action<List<ItemError>> onError);
		public abstract void SetStorno(Storno storno, Action<string> onSuccess, Action<List<ItemError>> onError);
		public abstract void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError);
		public abstract void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError);
		public abstract List<string> VersandKlassen { get; }
		public abstract bool ValidateCredentials(ShopSettings shopSettings);
		public abstract bool ValidateCredentials(object param1, object param2 = null, object param3 = null, object param4 = null);
		public abstract List<ArtikelBase.Fields> AssertBase();
		public abstract List<Artikel.ArtikelFields> AssertArtikel();
		public abstract List<Kategorie.Fields> AssertKategorien();

		/// <summary>
		/// A request to https://URL, with the parameters as its query (dates as ISO 8601 UTC).
		/// </summary>
		protected static ApiRequest Create(string url, Dictionary<string, object> parameters = null) {
			string query = parameters == null ? "" : string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(QueryValue(p.Value))));
			return new ApiRequest { Url = "https://" + url + (query.Length > 0 ? "?" + query : "") };
		}

		/// <summary>
		/// Makes the request speak JSON and sends the values along as its headers.
		/// </summary>
		protected static ApiRequest AddJson(ApiRequest request, IEnumerable<KeyValuePair<string, string>> values) {
			request.Headers["Accept"] = "application/json";
			foreach(KeyValuePair<string, string> value in values) {
				request.Headers[value.Key] = value.Value ?? "";
			}
			return request;
		}

		private static string QueryValue(object value) {
			return value is DateTime date ? date.ToUniversalTime().ToString("o") : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}

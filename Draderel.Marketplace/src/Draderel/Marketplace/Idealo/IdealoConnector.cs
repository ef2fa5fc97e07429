/*
 * Connects the marketplace layer to the idealo order interface: it fetches changed orders and
 * turns them into Bestellung objects, and reports cancellations and shipments back. Bestellungen
 * reads orders changed since a stored cutoff, converts them with ToBestellung and ToAnschrift, and
 * moves the cutoff forward so the next call continues from there. OnCreate must run first, because
 * it loads the access data and settings and resets the cutoff to the start date. Answers go
 * through the Handle overloads, which either unwrap and deserialize the data element or pass the
 * remaining errors to onError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Service.Globals;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Access;
using Draderel.Common.Settings.Shops;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Abstract;
using Draderel.Utils;
using Kategorie = Draderel.Interface.Kategorie;

namespace Draderel.Marketplace.Idealo {
	public partial class IdealoConnector : BatchMarketplaceConnector {
		/// <summary>
		/// When true, CreateRequest targets the staging host instead of the live one.
		/// </summary>
		private bool DEBUG;

		private string version;

		private string url;

		/// <summary>
		/// Both settings fields are null until OnCreate has run.
		/// </summary>
		private IdealoAccess idealoAccess;
		private IdealoShopSettings idealoShopSettings;

		/// <summary>
		/// Each value is sent both as carrierName and as carrierCode in SetVersendet; a carrier
		/// missing here makes the dictionary indexer throw KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<VersandDienstleister, string> allowedLogistiker = new Dictionary<VersandDienstleister, string> {
			{ VersandDienstleister.imex, "imex" },
			{ VersandDienstleister.gls, "gls" },
			{ VersandDienstleister.dhl, "dhl" },
			{ VersandDienstleister.versandpartner24, "versandpartner24" },
			{ VersandDienstleister.andereDHL, "andereDHL" },
			{ VersandDienstleister.andere, "andere" },
			{ VersandDienstleister.dpd, "dpd" },
			{ VersandDienstleister.trans_o_flex, "trans-o-flex" },
			{ VersandDienstleister.go_express, "go-express" },
			{ VersandDienstleister.continental_package_direct, "continental-package-direct" },
			{ VersandDienstleister.fedex, "fedex" },
			{ VersandDienstleister.abholung, "abholung" },
			{ VersandDienstleister.des, "des" },
			{ VersandDienstleister.logistix, "logistix" },
			{ VersandDienstleister.ups_SCS, "ups-mi" },
			{ VersandDienstleister.inter_connect, "inter-connect" },
			{ VersandDienstleister.medello_bike_logistic, "medello-bike-logistic" },
			{ VersandDienstleister.raben, "raben" },
		};

		public override void OnCreate() {
			idealoAccess = Marketplace.Access.IdealoAccess;
			idealoShopSettings = Marketplace.Settings.IdealoShopSettings;
			// Starting from StartDate means the first order query after creation covers every
			// change since that date.
			Marketplace.Settings.UpdateOrderOption.LastUpdateCutoff = Marketplace.Settings.UpdateOrderOption.StartDate;
		}

		// Müssen Bestellungen bestätigt werden?
		// Wenn ja wird im BatchProcessor für die Bestellung resp. Rechnung "Versendet gesetzt" die Funktion SetTransferred aufgerufen.
		public override OrderBestätigung OrderBestätigungsMethode => OrderBestätigung.NachXTagen;

		public override void AddArtikel(List<ResultTask<Artikel>> artikelList) {
		}

		public override void SetArtikel(List<ResultTask<Artikel>> artikelList) {
		}

		public override void DeleteArtikel(Artikel artikel, Action<string> onSuccess, Action<List<ItemError>> onError) {
		}

		public override List<Bestellung> Bestellungen {
			get {
				List<Bestellung> bestellungen = new List<Bestellung>();
				// At most 100 orders are asked for per call; the since value is the cutoff left by
				// the previous call.
				Get("order/changed", new Dictionary<string, object> { { "since", Marketplace.Settings.UpdateOrderOption.LastUpdateCutoff }, { "count", 100 } }, (List<ItemError> error) =>
				{
					// On failure the warning is logged and the property returns an empty list,
					// leaving the cutoff unchanged.
					LoggingService.Instance.Warn(this, "Bestellungen", "Bestellungen nicht abgerufen" + error.Concat(ItemError.AllToString));
				}, (List<IdealoOrder> orders) =>
				{
					// An empty answer keeps the cutoff as it is, so the next call asks for the
					// same period again.
					if(orders.Count == 0) {
						return;
					}

					// The newest status change becomes the next cutoff: for changes at 10:00,
					// 12:30 and 11:15 it becomes 12:30; if every order lacks a change time, Max
					// yields null and the old cutoff stays.
					Marketplace.Settings.UpdateOrderOption.LastUpdateCutoff = orders.Max(idealoOrder => idealoOrder.lastOrderStatusChange) ?? Marketplace.Settings.UpdateOrderOption.LastUpdateCutoff;
					bestellungen = orders.Select(ToBestellung).ToList();
				});
				return bestellungen;
			}
		}

		public override void SetAuftragsbestätigung(BestellungsInfo info, Action<Bestellung> onSuccess, Action<List<ItemError>> onError) {
		}

		public override void SetStorno(Storno storno, Action<string> onSuccess, Action<List<ItemError>> onError) {
			// The whole Storno object is sent as the body, and the answer goes to onSuccess or
			// onError.
			Patch($"order/{storno.Auftragsnummer}/cancel", storno, onError, onSuccess);
		}

		public override void SetVersendet(BestellVersandInfo info, Action<VersandInfo> onSuccess, Action<List<ItemError>> onError) {
			// A missing versandArt or Logistiker falls back to "andere"; only DHL gets the
			// "standard" service on this first request.
			Patch($"order/{info.BestellNummer}/ship", new {
				trackingNumber = info.TrackingNumber,
				carrierName = allowedLogistiker[info.versandArt?.Logistiker ?? VersandDienstleister.andere],
				carrierCode = allowedLogistiker[info.versandArt?.Logistiker ?? VersandDienstleister.andere],
				trackingUrls = new List<string>() { info.TrackingLink() },
				services = info.versandArt?.Logistiker == VersandDienstleister.dhl ? new[] { "standard" } : new string[0]
			}, (List<ItemError> error) =>
			{
				onError(error);
			}, _ =>
			{
				// For DHL a second request runs only after the first succeeds, adding the sunday
				// delivery service; its answer goes straight to the caller's callbacks.
				if(info.versandArt?.Logistiker == VersandDienstleister.dhl) {
					Patch($"order/{info.BestellNummer}/ship", new {
						trackingNumber = info.TrackingNumber,
						carrierName = allowedLogistiker[info.versandArt?.Logistiker ?? VersandDienstleister.andere],
						carrierCode = allowedLogistiker[info.versandArt?.Logistiker ?? VersandDienstleister.andere],
						trackingUrls = new List<string>() { info.TrackingLink() },
						services = new[] { "sundayDeliveryAvailable" }
					}, onError, onSuccess);
				} else {
					// Non-DHL carriers end here with an empty VersandInfo, since only the one
					// request is needed.
					onSuccess(new VersandInfo());
				}
			});
		}

		public override void AddKategorie(Kategorie kategorie, Action<string> onSuccess, Action<List<ItemError>> onError) {
		}

		public override List<string> VersandKlassen => null;

		public override bool ValidateCredentials(ShopSettings shopSettings) {
			return true;
		}

		public override bool ValidateCredentials(object param1, object param2 = null, object param3 = null, object param4 = null) {
			return true;
		}

		public override List<ArtikelBase.Fields> AssertBase() {
			return null;
		}

		public override List<Artikel.ArtikelFields> AssertArtikel() {
			return null;
		}

		public override List<Kategorie.Fields> AssertKategorien() {
			return null;
		}

		private ApiRequest CreateRequest(string endpoint, Dictionary<string, object> parameters = null) {
			// For the endpoint "order/changed" the target is "api.idealo.com/order/changed", or
			// "api.staging.idealo.com/order/changed" with DEBUG set; the four access values are
			// attached via AddJson.
			return AddJson(Create("api." + (DEBUG ? "staging." : "") + "idealo.com/" + endpoint, parameters), new[] {
				new KeyValuePair<string, string>("appId", idealoAccess.AppId),
				new KeyValuePair<string, string>("accountId", idealoAccess.AccountId),
				new KeyValuePair<string, string>("shopId", idealoAccess.ShopId),
				new KeyValuePair<string, string>("secret", idealoAccess.Secret),
			});
		}

		/// <summary>
		/// The shorter overloads pass null for the missing callbacks and the filter, so each ends
		/// in the four-argument version.
		/// </summary>
		private static bool Handle(ApiRequest.ApiResponse response) {
			return Handle(response, null);
		}

		private static bool Handle(ApiRequest.ApiResponse response, Action<List<ItemError>> onError) {
			return Handle(response, onError, null);
		}

		private static bool Handle(ApiRequest.ApiResponse response, Action<List<ItemError>> onError, Action success) {
			return Handle(response, onError, success, null);
		}

		// A good answer calls success. A failed one becomes ItemErrors: those that handle takes
		// care of (returns true for) are dropped, the others go to onError.
		private static bool Handle(ApiRequest.ApiResponse response, Action<List<ItemError>> onError, Action success, Func<ItemError, bool> handle) {
			if(response.Success) {
				success?.Invoke();
				return true;
			}
			// Without a filter every error is kept; with one, an answer with errors A and B where
			// handle(A) is true passes only B to onError.
			List<ItemError> errors = response.Errors.Where(error => handle == null || !handle(error)).ToList();
			// When the filter takes every error, onError is not called, but false is still
			// returned.
			if(errors.Count > 0) {
				onError?.Invoke(errors);
			}
			return false;
		}

		private static void Handle<T>(ApiRequest.ApiResponse<T> response, Action<List<ItemError>> onError, Action<T> success) {
			Handle(response, onError, success, null);
		}

		// A good answer is read into T.
		private static bool Handle<T>(ApiRequest.ApiResponse<T> response, Action<List<ItemError>> onError, Action<T> success, Func<ItemError, bool> handle) {
			// Deserialization runs inside the success action, so the content is parsed only for a
			// successful answer.
			return Handle(response, onError, () => success(JsonConvert.DeserializeObject<T>(Unwrap(response.Content))), handle);
		}

		// The interface wraps each answer as {"data": ...}: the content of data, a text as it is.
		private static string Unwrap(string json) {
			// Anything that is not a JSON object, such as an array or empty text, has no data
			// element and is returned unchanged.
			JToken data = json.HasContent() ? (JToken.Parse(json) as JObject)?["data"] : null;
			if(data == null) {
				return json;
			}
			// {"data":"abc"} gives abc without quotes, while {"data":[1,2]} gives the compact text
			// [1,2].
			return data.Type == JTokenType.String ? (string)data : data.ToString(Formatting.None);
		}

		private Bestellung ToBestellung(IdealoOrder order) {
			return new Bestellung {
				ShopId = order.idealoOrderId,
				Bestelldatum = order.created,
				Send = order.status == "SHIPPED",
				Canceled = order.status == "CANCELLED",
				Rechnungsanschrift = ToAnschrift(order.billingAddress, order.customer),
				Lieferanschrift = ToAnschrift(order.shippingAddress, order.customer),
				Positionen = (order.lineItems ?? new List<IdealoLineItem>()).Select(item => new BestellPosition { ArtikelNummer = item.sku, Name = item.title, Anzahl = item.quantity, Preis = item.price }).ToList(),
				Summe = order.grossPrice,
				Zahlungsart = order.payment?.PaymentMethod,
				TransaktionsId = order.payment?.TransactionId,
				Versandart = order.fulfillment?.Type,
				Versanddienstleister = order.fulfillment?.Carrier,
				TrackingNummer = order.fulfillment?.TransactionCode,
				Versandkosten = order.fulfillment?.FulfillmentOptions?.Sum(option => option.Price) ?? 0,
			};
		}

		private static Anschrift ToAnschrift(IdealoAddress address, IdealoCustomer customer) {
			// Both addresses take their email and phone from the same customer, so billing and
			// delivery addresses share those values.
			return address == null ? null : new Anschrift {
				Anrede = address.salutation,
				Vorname = address.firstName,
				Nachname = address.lastName,
				Firma = address.company,
				Email = customer?.email,
				Telefon = customer?.phone,
				Adresse = new Adresse {
					Straße = address.addressLine1,
					Anmerkung = address.addressLine2,
					PLZ = address.postalCode,
					Ort = address.city,
					Land = Land.GetLand(address.countryCode),
				},
			};
		}
	}
}

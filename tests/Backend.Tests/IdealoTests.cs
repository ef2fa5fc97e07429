/*
 * Drives IdealoConnector against the order service named in the class comment. Each test places
 * fresh orders with Place, then checks the Bestellung objects the connector reads and what it
 * sends for shipment and cancellation. Connector builds a MarketplaceAccount whose start time
 * limits fetches to orders changed after it. The cutoff tests show the connector writing the
 * newest lastOrderStatusChange into the account settings and fetching from there next time. Held
 * reads the service's own view of an order through a separate WebClient, and Changed takes its
 * timestamp, so tests can compare connector state with server state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Draderel.Common.Settings;
using Draderel.Common.Settings.Access;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Abstract;
using Draderel.Marketplace.Idealo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// Against the idealo order interface stand-in that .ci/run starts (stubs/idealo-order-api/start.sh).
    /// Each test places its own orders there.
    /// </summary>
    public class IdealoTests
    {
        /// <summary>
        /// Each tracking URL has a {0} slot for the tracking number. The two values differ only in
        /// carrier, and the DHL one is what DhlIsShippedTwiceAndSucceedsOnce depends on.
        /// </summary>
        private static readonly VersandArt Gls = new VersandArt { Logistiker = VersandDienstleister.gls, TrackingUrl = "https://gls.example/{0}" };
        private static readonly VersandArt Dhl = new VersandArt { Logistiker = VersandDienstleister.dhl, TrackingUrl = "https://dhl.example/{0}" };

        [Fact]
        public void FetchGivesThePlacedOrderAsBestellung()
        {
            IdealoConnector connector = Connector(DateTime.UtcNow, out _);
            string id = Place();
            Bestellung order = connector.Bestellungen.Single(b => b.ShopId == id);
            Assert.Equal("Berg", order.Rechnungsanschrift.Nachname);
            Assert.Equal("Packstation 117", order.Lieferanschrift.Adresse.Straße);
            Assert.Equal("DE", order.Lieferanschrift.Adresse.Land.Iso);
            Assert.Equal(2, order.Positionen.Single().Anzahl);
            // Summe is the posted grossPrice of 24.90, which equals 2 × 10.00 for the item plus
            // the 4.90 forwarding option. Versandkosten takes that 4.90.
            Assert.Equal(24.90m, order.Summe);
            Assert.Equal("PAYPAL", order.Zahlungsart);
            Assert.Equal(4.90m, order.Versandkosten);
            Assert.False(order.Send || order.Canceled);
        }

        [Fact]
        public void ShippedAndCancelledOrdersComeBackChanged()
        {
            IdealoConnector connector = Connector(DateTime.UtcNow, out _);
            string shipped = Place(), cancelled = Place();
            connector.SetVersendet(new BestellVersandInfo { BestellNummer = shipped, TrackingNumber = "T-1", versandArt = Gls }, _ => { }, errors => Assert.Fail("ship failed"));
            string answer = null;
            connector.SetStorno(new Storno { Auftragsnummer = cancelled }, text => answer = text, errors => Assert.Fail("cancel failed"));
            // SetStorno passes the raw response body to its success callback, so the test parses
            // it as JSON to read the status and the echoed cancellation object.
            Assert.Equal("CANCELLED", (string)JObject.Parse(answer)["status"]);
            Assert.Equal(cancelled, (string)JObject.Parse(answer)["cancellation"]["Auftragsnummer"]);
            // One fetch, taken after both changes, shows the shipped order with carrier and
            // tracking number and the cancelled one flagged.
            List<Bestellung> orders = connector.Bestellungen;
            Bestellung ship = orders.Single(b => b.ShopId == shipped);
            Assert.True(ship.Send);
            Assert.Equal("gls", ship.Versanddienstleister);
            Assert.Equal("T-1", ship.TrackingNummer);
            Assert.True(orders.Single(b => b.ShopId == cancelled).Canceled);
        }

        [Fact]
        public void CutoffMovesToTheNewestChangeAndNextFetchAsksFromThere()
        {
            IdealoConnector connector = Connector(DateTime.UtcNow, out MarketplaceAccount account);
            Place();
            string newest = Place();
            // The first fetch returns both orders and moves the cutoff to the newer order's change
            // time. The second fetch finds nothing newer and leaves the cutoff unchanged. After
            // the cancellation, only the changed order comes back.
            Assert.Equal(2, connector.Bestellungen.Count);
            Assert.Equal(Changed(newest), account.Settings.UpdateOrderOption.LastUpdateCutoff);
            Assert.Empty(connector.Bestellungen);
            Assert.Equal(Changed(newest), account.Settings.UpdateOrderOption.LastUpdateCutoff);
            connector.SetStorno(new Storno { Auftragsnummer = newest }, _ => { }, errors => Assert.Fail("cancel failed"));
            Assert.Equal(newest, connector.Bestellungen.Single().ShopId);
        }

        [Fact]
        public void FailedFetchKeepsTheCutoff()
        {
            DateTime start = DateTime.UtcNow;
            IdealoConnector connector = Connector(start, out MarketplaceAccount account);
            Place();
            // An empty secret makes the fetch fail. The connector then returns an empty list
            // instead of throwing and leaves the cutoff at its start value, so no order is skipped
            // on the next try.
            account.Access.IdealoAccess.Secret = "";
            Assert.Empty(connector.Bestellungen);
            Assert.Equal(start, account.Settings.UpdateOrderOption.LastUpdateCutoff);
        }

        [Fact]
        public void DhlIsShippedTwiceAndSucceedsOnce()
        {
            IdealoConnector connector = Connector(DateTime.UtcNow, out _);
            string id = Place();
            int successes = 0;
            connector.SetVersendet(new BestellVersandInfo { BestellNummer = id, TrackingNumber = "D-1", versandArt = Dhl }, _ => successes++, errors => Assert.Fail("ship failed"));
            // Only one onSuccess call is counted. The order held by the service then lists the
            // services standard and sundayDeliveryAvailable, in that order.
            Assert.Equal(1, successes);
            Assert.Equal(new[] { "standard", "sundayDeliveryAvailable" }, Held(id)["services"].Select(s => (string)s));
        }

        [Fact]
        public void ShippingAnUnknownOrderEndsInOnErrorOnly()
        {
            IdealoConnector connector = Connector(DateTime.UtcNow, out _);
            List<List<ItemError>> failures = new List<List<ItemError>>();
            connector.SetVersendet(new BestellVersandInfo { BestellNummer = "NOT-" + Guid.NewGuid(), TrackingNumber = "D-2", versandArt = Dhl }, _ => Assert.Fail("shipped"), failures.Add);
            // An unknown order id ends in exactly one onError call carrying one ItemError with
            // Code 404; an onSuccess call would fail the test.
            Assert.Equal(404, failures.Single().Single().Code);
        }

        /// <summary>
        /// Builds a connector for a fresh account, with start as UpdateOrderOption.StartDate. The
        /// caller keeps the account through the out parameter so it can watch LastUpdateCutoff move
        /// after Init binds the connector to it.
        /// </summary>
        private static IdealoConnector Connector(DateTime start, out MarketplaceAccount account)
        {
            account = new MarketplaceAccount();
            account.Access.IdealoAccess = new IdealoAccess { AppId = "tests", AccountId = "1", ShopId = "1", Secret = "tests" };
            account.Settings.UpdateOrderOption.StartDate = start;
            IdealoConnector connector = new IdealoConnector();
            connector.Init(account);
            return connector;
        }

        /// <summary>
        /// Each call builds a new WebClient with the four credential headers, a JSON content type
        /// and UTF-8 encoding, so non-ASCII characters in addresses survive the upload.
        /// </summary>
        private static WebClient Client()
        {
            WebClient client = new WebClient { Encoding = Encoding.UTF8 };
            foreach (string name in new[] { "appId", "accountId", "shopId", "secret" })
            {
                client.Headers[name] = "tests";
            }
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            return client;
        }

        // Places an order at the stand-in, as a buyer would, and gives its id.
        private static string Place()
        {
            // idealoOrderId gets a fresh GUID so orders from different tests and runs never
            // collide. The id returned is read from the answer's data.idealoOrderId rather than
            // assumed.
            string order = JsonConvert.SerializeObject(new
            {
                idealoOrderId = "T-" + Guid.NewGuid().ToString("N"),
                grossPrice = 24.90m,
                customer = new { email = "anna.berg@example.org" },
                billingAddress = new { firstName = "Anna", lastName = "Berg", addressLine1 = "Lindenstraße 4", postalCode = "10969", city = "Berlin", countryCode = "DE" },
                shippingAddress = new { firstName = "Anna", lastName = "Berg", addressLine1 = "Packstation 117", postalCode = "10969", city = "Berlin", countryCode = "DE" },
                lineItems = new[] { new { sku = "ART-1", title = "Teesieb", quantity = 2, price = 10.00m } },
                payment = new { payment_method = "PAYPAL", transaction_id = "PP-1" },
                fulfillment = new { type = "FORWARDING", fulfillment_options = new[] { new { name = "standard", price = 4.90m } } },
            });
            return (string)JObject.Parse(Client().UploadString("https://api.idealo.com/order", order))["data"]["idealoOrderId"];
        }

        // The order as the stand-in holds it.
        private static JObject Held(string id)
        {
            // Requests the changed-orders list with count=100000 and picks the one entry whose
            // idealoOrderId matches; Single throws if it is missing or listed twice.
            JObject answer = JObject.Parse(Client().DownloadString("https://api.idealo.com/order/changed?count=100000"));
            return answer["data"].Cast<JObject>().Single(o => (string)o["idealoOrderId"] == id);
        }

        private static DateTime Changed(string id)
        {
            // lastOrderStatusChange is the server-side time that the connector's cutoff is
            // compared with.
            return (DateTime)Held(id)["lastOrderStatusChange"];
        }
    }
}

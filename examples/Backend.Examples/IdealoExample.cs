/*
 * Drives an IdealoConnector through a whole order cycle against the configured order interface. It
 * builds one account and hands it to the connector, then fetches orders. It then reports two
 * shipments, one cancellation and one shipment for an unknown order, each through a success and an
 * error callback, and fetches again. Fetch prints each order on one line, followed by the order
 * count and the update cutoff. The cutoff is read from the same account settings before and after
 * the connector is asked for orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Settings.Access;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace.Abstract;
using Draderel.Marketplace.Idealo;

namespace Backend.Examples
{
    /// <summary>
    /// Fetches the orders of the idealo order interface (start its stand-in first:
    /// bash stubs/idealo-order-api/start.sh), ships two of them (DHL and GLS), cancels one, ships an
    /// order that is not there, and fetches again: only the orders changed since the first fetch.
    /// </summary>
    public static class IdealoExample
    {
        public static void Run()
        {
            MarketplaceAccount account = new MarketplaceAccount();
            // The access values are fixed sample strings; the account gets no other access data
            // here.
            account.Access.IdealoAccess = new IdealoAccess { AppId = "example-app", AccountId = "4711", ShopId = "12345", Secret = "example-secret" };
            // The start date is built as a UTC instant. Fetch prints LastUpdateCutoff from this
            // same UpdateOrderOption, so any change the connector makes to it shows there.
            account.Settings.UpdateOrderOption.StartDate = new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            IdealoConnector connector = new IdealoConnector();
            // Init hands the account to the connector. None of the later calls pass an account, so
            // they depend on this step.
            connector.Init(account);

            Fetch(connector, account);
            // The {0} in each TrackingUrl is a composite-format placeholder; this example never
            // fills it itself.
            VersandArt dhl = new VersandArt { Logistiker = VersandDienstleister.dhl, TrackingUrl = "https://www.dhl.de/de/privatkunden/pakete-empfangen/verfolgen.html?piececode={0}" };
            VersandArt gls = new VersandArt { Logistiker = VersandDienstleister.gls, TrackingUrl = "https://gls-group.com/DE/de/paketverfolgung?match={0}" };
            // The orders of the stand-in's orders.json.
            connector.SetVersendet(new BestellVersandInfo { BestellNummer = "IDL-1001", TrackingNumber = "00340434161094042557", versandArt = dhl },
                info => Console.WriteLine("IDL-1001 shipped with DHL"), errors => Print("IDL-1001 not shipped", errors));
            // Each shipment call takes two callbacks: the first prints a success line, the second
            // passes the error list to Print.
            connector.SetVersendet(new BestellVersandInfo { BestellNummer = "IDL-1002", TrackingNumber = "ZT4711GLS", versandArt = gls },
                info => Console.WriteLine("IDL-1002 shipped with GLS"), errors => Print("IDL-1002 not shipped", errors));
            // The cancel callback concatenates the order it receives into the text, so its
            // ToString value is what gets printed.
            connector.SetStorno(new Storno { Auftragsnummer = "IDL-1003" },
                order => Console.WriteLine("IDL-1003 cancelled: " + order), errors => Print("IDL-1003 not cancelled", errors));
            // This order number is not among the fetched orders, so the expected output comes from
            // the error callback.
            connector.SetVersendet(new BestellVersandInfo { BestellNummer = "IDL-9999", TrackingNumber = "1", versandArt = gls },
                info => Console.WriteLine("IDL-9999 shipped"), errors => Print("IDL-9999 not shipped", errors));
            // The second fetch uses the same connector and account, so it starts from whatever
            // cutoff the first fetch left behind.
            Fetch(connector, account);
        }

        private static void Fetch(IdealoConnector connector, MarketplaceAccount account)
        {
            // The cutoff is printed in round-trip format "o", which keeps the full date, time and
            // kind.
            Console.WriteLine("orders changed since " + account.Settings.UpdateOrderOption.LastUpdateCutoff.ToString("o") + ":");
            // Bestellungen is read once and kept in orders, so the loop and the count below both
            // see the same list.
            List<Bestellung> orders = connector.Bestellungen;
            foreach (Bestellung order in orders)
            {
                // Cancelled takes precedence over shipped. An order with both flags set prints
                // "cancelled", one with only Send prints the carrier and tracking number, and any
                // other prints "open".
                string state = order.Canceled ? "cancelled" : order.Send ? $"shipped with {order.Versanddienstleister}, tracking {order.TrackingNummer}" : "open";
                // The null-conditional reads print an empty part instead of throwing when an
                // address is missing. Positions are joined as quantity and name, so quantities 2
                // and 1 give "2x A + 1x B".
                Console.WriteLine($"  {order.ShopId} of {order.Bestelldatum:yyyy-MM-dd}: {order.Rechnungsanschrift?.Vorname} {order.Rechnungsanschrift?.Nachname}, " +
                                  $"to {order.Lieferanschrift?.Adresse?.Straße}, {order.Lieferanschrift?.Adresse?.PLZ} {order.Lieferanschrift?.Adresse?.Ort} ({order.Lieferanschrift?.Adresse?.Land}), " +
                                  $"{string.Join(" + ", order.Positionen.Select(p => $"{p.Anzahl}x {p.Name}"))}, {order.Summe} paid by {order.Zahlungsart}, " +
                                  $"{order.Versandart} {order.Versandkosten}: {state}");
            }
            // The cutoff is read again after the fetch, so it can be compared with the value
            // printed above.
            Console.WriteLine($"  {orders.Count} orders; the cutoff is now " + account.Settings.UpdateOrderOption.LastUpdateCutoff.ToString("o"));
        }

        private static void Print(string text, List<ItemError> errors)
        {
            // Each error is rendered through ItemError.AllToString, and the results are joined
            // with ";" directly after the colon.
            Console.WriteLine(text + ":" + string.Join(";", errors.Select(ItemError.AllToString)));
        }
    }
}

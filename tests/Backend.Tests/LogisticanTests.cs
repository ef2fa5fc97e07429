/*
 * Runs the label flow of LogisticanConnector end to end against the test databases. Carrier is a
 * fake carrier that records the LabelInfo it gets, writes a small PDF to the temp folder and
 * reports a fixed tracking id. Each test changes entity objects or settings held in fields, then
 * Run calls Prepare to write the shop, its settings and a full set of wawi rows for one shipment,
 * and drives OnCreate, DoWork and OnDestroy in that order. Save records each entity it writes so
 * Dispose can delete it by its key columns, along with the label, order and position rows the flow
 * creates. The last tests check carrier-name mapping and street splitting on their own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Logistican;
using Draderel.Wawi.JTL.Table;
using Xunit;
using NewTable = Draderel.Wawi.JTL.NewTable;

namespace Backend.Tests
{
    public class LogisticanTests : IDisposable
    {
        /// <summary>
        /// One id serves for shop, order, shipment and every wawi row, so lookups and cleanup can
        /// all filter on it.
        /// </summary>
        private const int Id = 9101;

        /// <summary>
        /// Offers DHL as its only logistiker and CashOnDelivery as its feature, and answers
        /// CreateLabel and RequestPickup synchronously with success.
        /// </summary>
        private class Carrier : LogisticanConnector
        {
            public LabelInfo Sent;
            /// <summary>
            /// Days passed to RequestPickup, appended under a lock on the list itself.
            /// </summary>
            public List<DateTime?> Pickups = new List<DateTime?>();

            public Carrier(UShop shop) : base(shop, Features.CashOnDelivery) { }

            public override List<ILogistiker> SupportedLogistikers()
            {
                return new List<ILogistiker> { LogistikerUtils.Get(VersandDienstleister.DHL) };
            }

            public override void CreateLabel(LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
            {
                Sent = labelInfo;
                // The file name depends only on Id, so Dispose can delete it. LabelUrl is a file
                // URI to it, and these exact bytes later show up in ULabel.Pdf.
                string file = Path.Combine(Path.GetTempPath(), "test-label-" + Id + ".pdf");
                File.WriteAllText(file, "%PDF-1.4 test label");
                labelInfo.TrackingId = "TRACK" + Id;
                labelInfo.LabelUrl = new Uri(file).AbsoluteUri;
                onSuccess(labelInfo);
            }

            public override void RequestPickup(DateTime? day, LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
            {
                lock (Pickups) Pickups.Add(day);
                onSuccess(labelInfo);
            }
        }

        /// <summary>
        /// unicorn is created in the constructor after TestDatabase.Use, while wawi is connected
        /// there with a WawiLogin; Dispose releases both.
        /// </summary>
        private readonly DatabaseConnector unicorn;
        private readonly DatabaseConnector wawi = new DatabaseConnector();
        private readonly ShopSettings settings;
        /// <summary>
        /// These entities are fields so a test can change them, such as versandart.Name or
        /// eckDaten.Zahlung, before Run; Prepare writes them as they stand.
        /// </summary>
        private readonly UShop shop = new UShop { Id = Id, ShopId = Id };
        private readonly NewTable.TLogistik logistik = new NewTable.TLogistik { Id = Id, Name = "DHL" };
        private readonly NewTable.TVersandart versandart = new NewTable.TVersandart { Id = Id, Name = "DHL Paket", ZusatzGewicht = 0.1m };
        private readonly NewTable.TArtikel artikel = new NewTable.TArtikel { Id = Id, ArtNr = "T-1", VKNetto = 10m, Gewicht = 0.35f, ArtGewicht = 0.3f };
        private readonly NewTable.TBestellungEckDaten eckDaten = new NewTable.TBestellungEckDaten { BestellungId = Id, Wert = 20m, Zahlung = 0m, Waehrung = "EUR" };
        /// <summary>
        /// Prepare writes version into tVersion and anzahl into the delivery note position; tests
        /// change them before calling Run.
        /// </summary>
        private string version = "1.5.48.0";
        private decimal anzahl = 2;
        /// <summary>
        /// Each entity Save wrote, paired with the connection it went to, so Dispose can delete it
        /// there.
        /// </summary>
        private readonly List<KeyValuePair<DatabaseConnector, object>> rows = new List<KeyValuePair<DatabaseConnector, object>>();

        public LogisticanTests()
        {
            TestDatabase.Use();
            unicorn = new DatabaseConnector();
            wawi.Connect(new WawiLogin());
            // By default only the carrier dhl is allowed, one parcel S of weight 150 is offered,
            // and pickup is tomorrow; tests overwrite single fields before Run.
            settings = new ShopSettings {
                ShopId = Id,
                LogisticanAllowedLogistiker = new List<string> { "dhl" },
                LogisticanParcel = new List<Paket> { new Paket { Description = "S", Weight = 150 } },
                LogisticanUseDefaultPrinter = true,
                LogisticanPickup = ShopSettings.LogisticanPickupEnum.Tomorrow
            };
        }

        /// <summary>
        /// Writes the shop, its settings and the shipment's wawi rows afresh (Dispose removes them).
        /// </summary>
        private void Prepare(params TVersandPos[] positions)
        {
            // Rows left from an earlier run go first, including the ULabel row whose state the
            // refusal tests check; then shop and settings are saved afresh.
            unicorn.Execute("DELETE FROM [ULabel] WHERE [VersandId] = @p0", Id);
            unicorn.Execute("DELETE FROM [UBestellung] WHERE [BestellNr] = @p0", Id);
            unicorn.Execute("DELETE FROM [ShopSettings] WHERE [ShopId] = @p0", Id);
            Save(unicorn, shop, settings);
            wawi.Execute("DELETE FROM [tVersandPos] WHERE [kVersand] = @p0", Id);
            // All tVersion rows and every standard currency are deleted before one of each is
            // written, so exactly one version and one standard currency exist.
            wawi.Execute("DELETE FROM [tVersion]");
            Save(wawi, new TVersion { Version = version });
            wawi.Execute("DELETE FROM [tWaehrung] WHERE [cStandard] = @p0", "Y");
            Save(wawi, new TWaehrung { Id = Id, EAMapping = "EUR", Standard = "Y" },
                logistik,
                versandart,
                new NewTable.TZahlungsart { Id = Id, Name = "Rechnung" },
                new NewTable.TLieferadresse { Id = Id, Vorname = "Erika", Name = "Muster", Strasse = "Heidestr. 17", PLZ = "51147", Ort = "Köln", Land = "DE" },
                new NewTable.TBestellung { Id = Id, BestellNr = "AU-" + Id, VersandArt_kVersandArt = Id, ZahlungsArt = Id, LieferAdresse = Id },
                eckDaten,
                artikel,
                new NewTable.TBestellpos { Id = Id, Artikel_kArtikel = Id, VKNetto = 10m },
                new NewTable.TLieferschein { Id = Id, Bestellung = Id, LieferscheinNr = "LS-" + Id },
                new NewTable.TLieferscheinPos { Id = Id, Lieferschein = Id, BestellPos = Id, Anzahl = anzahl },
                new TVersand { Id = Id, Lieferschein = Id, Logistik = Id, VersandArt = Id, Name = "Paket 1" });
            // Positions are optional: when none are passed, the flow writes its own, as the first
            // test shows by reading back an Anzahl of 2.
            Save(wawi, positions);
        }

        private void Save(DatabaseConnector database, params object[] entities)
        {
            foreach (object entity in entities)
            {
                database.Save(entity);
                rows.Add(new KeyValuePair<DatabaseConnector, object>(database, entity));
            }
        }

        /// <summary>
        /// Removes the rows the test wrote and those the flow wrote for the shipment.
        /// </summary>
        public void Dispose()
        {
            // The flow's own rows are deleted by Id first. Then each saved entity is deleted
            // through EntityMap's key columns, building WHERE [k0] = @p0 AND [k1] = @p1 with
            // parameters in key order.
            unicorn.Execute("DELETE FROM [ULabel] WHERE [ShopId] = @p0 AND [VersandId] = @p0", Id);
            unicorn.Execute("DELETE FROM [UBestellung] WHERE [BestellNr] = @p0", Id);
            wawi.Execute("DELETE FROM [tVersandPos] WHERE [kVersand] = @p0", Id);
            foreach (KeyValuePair<DatabaseConnector, object> row in rows)
            {
                var keys = EntityMap.Keys(row.Value.GetType());
                row.Key.Execute("DELETE FROM [" + EntityMap.TableName(row.Value.GetType()) + "] WHERE " + string.Join(" AND ", keys.Select((k, i) => "[" + k.Value + "] = @p" + i)),
                    keys.Select(k => EntityMap.ToDb(k.Key.GetValue(row.Value))).ToArray());
            }
            // File.Delete does not throw when the label file was never written.
            File.Delete(Path.Combine(Path.GetTempPath(), "test-label-" + Id + ".pdf"));
            unicorn.Dispose();
            wawi.Dispose();
        }

        /// <summary>
        /// DoWork reports only through callbacks, so Run passes the outcome back through out
        /// parameters; errors stays null and success false unless the matching callback fired.
        /// </summary>
        private Carrier Run(out List<ItemError> errors, out bool success, params TVersandPos[] positions)
        {
            Prepare(positions);
            var carrier = new Carrier(shop);
            List<ItemError> failed = null;
            bool succeeded = false;
            carrier.OnCreate();
            carrier.DoWork(new VersandInfo { WawiId = Id }, ok => succeeded = true, e => failed = e);
            carrier.OnDestroy();
            errors = failed;
            success = succeeded;
            return carrier;
        }

        private TVersand Versand()
        {
            // Reads the shipment row back after the flow to check its identcode, weight and
            // shipping date.
            return wawi.Select<TVersand>().Where(TVersand.Columns.Id, Id).ExecuteFirst();
        }

        [Fact]
        public void DoWorkWithoutDialogStoresLabelShipmentPositionsAndOrder()
        {
            Carrier carrier = Run(out List<ItemError> errors, out bool success);

            Assert.Null(errors);
            Assert.True(success);
            // The street arrives in LabelInfo with its "str." abbreviation expanded and the house
            // number split off.
            Assert.Equal("Heidestraße", carrier.Sent.Lieferanschrift.Adresse.Straße);
            Assert.Equal("17", carrier.Sent.Lieferanschrift.Adresse.Hausnummer);
            TVersand versand = Versand();
            Assert.Equal("TRACK" + Id, versand.IdentCode);
            // The weight is in grams: 2 pieces × 0.35 kg = 700, plus the 0.1 kg ZusatzGewicht of
            // the shipping method, gives 800.
            Assert.Equal(800, versand.Gewicht);
            // The Tomorrow pickup setting makes Versendet tomorrow's date.
            Assert.Equal(DateTime.Today.AddDays(1), versand.Versendet);
            Assert.Equal(2m, wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, Id).ExecuteFirst().Anzahl);
            ULabel label = unicorn.Select<ULabel>().Where(ULabel.Columns.VersandId, Id).ExecuteFirst();
            Assert.Equal(ULabel.LabelStatus.Printed, label.Status);
            Assert.Equal("%PDF-1.4 test label", System.Text.Encoding.ASCII.GetString(label.Pdf));
            // Exactly one UBestellung row exists for the order after the run.
            Assert.Equal(1, unicorn.AggregateFunction<UBestellung>(0).Count().Where(UBestellung.Columns.BestellNr, Id).ExecuteInt64());
        }

        [Theory]
        [InlineData("SetPrint", "bereits ein Label gedruckt")]
        [InlineData("SetAbort", "bereits abgebrochen")]
        [InlineData("SetInProcess", "wird bereits erstellt")]
        public void DoWorkRefusesAShipmentAlreadyHandled(string state, string message)
        {
            // Prepare runs before the state is set, because it deletes the ULabel row that holds
            // that state.
            Prepare();
            if (state == "SetPrint") ULabel.SetPrint(unicorn, shop, Id, null);
            if (state == "SetAbort") ULabel.SetAbort(unicorn, shop, Id);
            if (state == "SetInProcess") ULabel.SetInProcess(unicorn, shop, Id, "N/A");

            var carrier = new Carrier(shop);
            List<ItemError> errors = null;
            carrier.OnCreate();
            carrier.DoWork(new VersandInfo { WawiId = Id }, ok => { }, e => errors = e);
            carrier.OnDestroy();

            Assert.Contains(message, errors.Single().Message);
            // A refused shipment never reaches CreateLabel, so Sent stays null.
            Assert.Null(carrier.Sent);
        }

        [Fact]
        public void RefusedCarrierEndsInOnErrorAndFreesTheShipment()
        {
            // Settings are changed before Run because Prepare saves them anew. An allowed list
            // without dhl fails with LogistikerNotAllowed and an unknown logistik name fails with
            // LogistikerNotFound; both times the shipment is no longer marked in process.
            settings.LogisticanAllowedLogistiker = new List<string> { "ups" };
            Run(out List<ItemError> errors, out _);
            Assert.Equal(ItemError.Logistican.LogistikerNotAllowed.Message, errors.Single().Message);
            Assert.False(ULabel.IsInProcess(unicorn, shop, Id));

            logistik.Name = "Gruppenversand";
            Run(out errors, out _);
            Assert.Equal(ItemError.Logistican.LogistikerNotFound.Message, errors.Single().Message);
            Assert.False(ULabel.IsInProcess(unicorn, shop, Id));
        }

        [Fact]
        public void TheWawiVersionChoosesTheLayout()
        {
            var position = new TVersandPos { Versand = Id, LieferscheinPos = Id, Anzahl = 1 };
            Run(out List<ItemError> errors, out _, position);
            Assert.Equal(ItemError.Sonstiges.WawiVersionTooNew.Message, errors.Single().Message);

            version = "0.9.9.917";
            Carrier carrier = Run(out errors, out bool success, position);
            Assert.Null(errors);
            Assert.True(success);
            Assert.Equal(1, carrier.Sent.Articles.Single().AmountInParcel);
        }

        [Fact]
        public void CashOnDeliveryIsClearedWhenTheOrderIsPaid()
        {
            // The shipping method is switched to a cash-on-delivery name. Because Zahlung equals
            // the order's Wert of 20, the order counts as paid and IsNachnahme ends false.
            versandart.Name = "DHL Nachnahme";
            eckDaten.Zahlung = 20m;
            Carrier carrier = Run(out _, out bool success);
            Assert.True(success);
            Assert.False(carrier.Sent.IsNachnahme);
        }

        [Fact]
        public void ExpressShipmentsArePickedUpToday()
        {
            // Express overrides the Overmorrow setting, so both the pickup date and Versendet
            // become today.
            versandart.Express = true;
            settings.LogisticanPickup = ShopSettings.LogisticanPickupEnum.Overmorrow;
            Carrier carrier = Run(out _, out _);
            Assert.Equal(DateTime.Today, carrier.pickupDate);
            Assert.Equal(DateTime.Today, Versand().Versendet);
        }

        [Fact]
        public void NextWorkdayNeverPicksTodaySoOnlyTodaysWeekdayBooksNoPickup()
        {
            // Only today's weekday is enabled. Since NextWorkday never picks today, no pickup day
            // is found: pickupDate stays below today and Versendet is set to the current time.
            DayOfWeek today = DateTime.Today.DayOfWeek;
            settings.LogisticanPickup = ShopSettings.LogisticanPickupEnum.NextWorkday;
            settings.LogisticanPickupNextMonday = today == DayOfWeek.Monday;
            settings.LogisticanPickupNextTuesday = today == DayOfWeek.Tuesday;
            settings.LogisticanPickupNextWednesday = today == DayOfWeek.Wednesday;
            settings.LogisticanPickupNextThursday = today == DayOfWeek.Thursday;
            settings.LogisticanPickupNextFriday = today == DayOfWeek.Friday;
            settings.LogisticanPickupNextSaturday = today == DayOfWeek.Saturday;
            Carrier carrier = Run(out _, out bool success);
            Assert.True(success);
            Assert.True(carrier.pickupDate < DateTime.Today);
            Assert.True(DateTime.Now - Versand().Versendet.Value < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void WeightAndGoodsValueWithoutDialogCountEveryPiece()
        {
            // ArtGewicht is used because Gewicht is 0: 3 × 0.2501 kg = 750.3 g, counted as 751,
            // plus 200 g extra. The goods value is 3 × 10 = 30.
            versandart.ZusatzGewicht = 0.2m;
            artikel.Gewicht = 0;
            artikel.ArtGewicht = 0.2501f;
            anzahl = 3;
            Carrier carrier = Run(out _, out _);
            Assert.Equal(200 + 751, carrier.Sent.Weight);
            Assert.Equal(30m, carrier.Sent.Warenwert);
        }

        [Fact]
        public void WorkstationCheckNeedsTheExportEntryAndRemovesIt()
        {
            // The export path is static, so it is pointed at a temp file and restored in finally.
            string saved = TAdressExportVorlage.WawiExportPfad;
            TAdressExportVorlage.WawiExportPfad = Path.Combine(Path.GetTempPath(), "adressexport-" + Id + ".txt");
            try
            {
                settings.LogisticanConsiderWorkstation = true;
                // Without the line _ALS- followed by Id, the flow fails with WrongWorkstation.
                // With that line present it succeeds and removes only that line, leaving _ALS-1.
                File.WriteAllText(TAdressExportVorlage.WawiExportPfad, "_ALS-1\r\n");
                Run(out List<ItemError> errors, out _);
                Assert.Equal(ItemError.Logistican.WrongWorkstation.Message, errors.Single().Message);

                File.WriteAllText(TAdressExportVorlage.WawiExportPfad, "_ALS-1\r\n_ALS-" + Id + "\r\n");
                Run(out errors, out bool success);
                Assert.True(success);
                Assert.Equal("_ALS-1", File.ReadAllText(TAdressExportVorlage.WawiExportPfad).Trim());
            }
            finally
            {
                File.Delete(TAdressExportVorlage.WawiExportPfad);
                TAdressExportVorlage.WawiExportPfad = saved;
            }
        }

        [Theory]
        [InlineData("DHL Paket", VersandDienstleister.DHL)]
        [InlineData("dhl", VersandDienstleister.DHL)]
        [InlineData("Deutsche Post Brief", VersandDienstleister.DeutschePost)]
        [InlineData("DPD Classic", VersandDienstleister.DPD)]
        [InlineData("UPS Standard", VersandDienstleister.UPS)]
        [InlineData("Gruppenversand", VersandDienstleister.Unbekannt)]
        [InlineData("Federal Express", VersandDienstleister.FedEx)]
        [InlineData("3", VersandDienstleister.Unbekannt)]
        [InlineData(null, VersandDienstleister.Unbekannt)]
        public void CarrierNamesMapToTheCarrier(string name, VersandDienstleister expected)
        {
            // Both "DHL Paket" and a bare "dhl" map to DHL, and "Federal Express" maps to FedEx. A
            // plain number, an unmatched name or null give Unbekannt.
            Assert.Equal(expected, new VersandInfo { Versanddienstleister = name }.TryMapVersandDienstleister());
        }

        [Theory]
        [InlineData("Heidestr. 17", "Heidestr.", "17")]
        [InlineData("Hauptstraße 12 a", "Hauptstraße", "12a")]
        [InlineData("Am Ring 3 - 5", "Am Ring", "3-5")]
        [InlineData("Straße des 17. Juni 114", "Straße des 17. Juni", "114")]
        [InlineData("12 Rue de la Paix", "Rue de la Paix", "12")]
        public void StreetAndHouseNumberAreSplit(string line, string strasse, string hausnummer)
        {
            // Blanks are removed from the house number ("12 a" becomes "12a", "3 - 5" becomes
            // "3-5"). A number inside the street name stays with the street, and a leading number
            // counts as the house number.
            Dictionary<string, string> data = AddressUtils.trenneStrasseHausnummer(line);
            Assert.Equal(strasse, data["Strasse"]);
            Assert.Equal(hausnummer, data["Hausnummer"]);
        }

        [Fact]
        public void StreetWithoutHouseNumberIsNotSplit()
        {
            // A line with no number at all throws FormatException instead of giving an empty house
            // number.
            Assert.Throws<FormatException>(() => AddressUtils.trenneStrasseHausnummer("Marktplatz"));
        }
    }
}

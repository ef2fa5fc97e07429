/*
 * Builds a self-contained label run for one shipment. Prepare clears and rewrites sample rows in
 * the unicorn and wawi databases, all keyed by 9001. A local LogisticanConnector subclass supports
 * one carrier, writes a small PDF label to the temporary folder and books pickups by printing. Run
 * then calls OnCreate, DoWork and OnDestroy in that order, and reads back the shipment, its
 * positions, the labels and the order count that DoWork left. In dialog mode a forms timer waits
 * for the wizard to open, picks the second parcel and presses OK. Pdf assembles a minimal one-page
 * PDF by hand, computing the byte offsets for its cross-reference table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Logistican;
using Draderel.Wawi.JTL.Table;
using NewTable = Draderel.Wawi.JTL.NewTable;

namespace Backend.Examples
{
    /// <summary>
    /// logistican [plain|dialog|notallowed]: makes a label for a shipment of the wawi database.
    /// The example writes its own sample rows first (shop 9001 in unicorn; shipment, delivery note,
    /// order, address, article 9001 in wawi), then runs OnCreate, DoWork and OnDestroy with the
    /// carrier connector below and prints what DoWork answered and what it stored.
    /// plain: one parcel, weight hidden, no dialog. dialog: two parcels and the weight, so the
    /// wizard opens (run it under xvfb-run); the example answers it like a user: second parcel,
    /// OK. notallowed: DHL is not on the shop's allowed list.
    /// </summary>
    public static class LogisticanExample
    {
        /// <summary>
        /// Id keys every sample row: the shop's Id and ShopId, the wawi rows, the shipment DoWork
        /// is pointed at, and the reads at the end. Changing it moves all of them together.
        /// </summary>
        private const int Id = 9001;

        /// <summary>
        /// The caller's carrier connector: DHL only; CreateLabel writes an A6 PDF label into the
        /// temporary folder and answers with its file address and a tracking number.
        /// </summary>
        private class ExampleCarrier : LogisticanConnector
        {
            /// <summary>
            /// The shop and the CashOnDelivery feature go to the base class, which runs OnCreate,
            /// DoWork and OnDestroy.
            /// </summary>
            public ExampleCarrier(UShop shop) : base(shop, Features.CashOnDelivery) { }

            public override List<ILogistiker> SupportedLogistikers()
            {
                // A single carrier is offered. In notallowed mode the shop settings allow only
                // GLS, so this list and the allowed list share no carrier.
                return new List<ILogistiker> { LogistikerUtils.Get(VersandDienstleister.DHL) };
            }

            public override void CreateLabel(LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
            {
                // The tracking number is a fixed prefix plus the time of day to the millisecond;
                // 14:03:07.045, for example, appends "140307045".
                labelInfo.TrackingId = "00340434" + DateTime.Now.ToString("HHmmssfff");
                Anschrift to = labelInfo.Lieferanschrift;
                // The file name carries the tracking number, so labels made at different times do
                // not overwrite each other.
                string file = Path.Combine(Path.GetTempPath(), "label-" + labelInfo.TrackingId + ".pdf");
                // The label gets five lines: carrier and tracking number, recipient name, street
                // with house number, postcode with town and country, and weight with reference
                // number.
                File.WriteAllBytes(file, Pdf(labelInfo.Logistiker.Name + " " + labelInfo.TrackingId,
                                             to.Vorname + " " + to.Nachname,
                                             to.Adresse.Straße + " " + to.Adresse.Hausnummer,
                                             to.Adresse.PLZ + " " + to.Adresse.Ort + " " + to.Adresse.Land,
                                             "Gewicht: " + labelInfo.Weight + " g, Ref. " + labelInfo.ReferenzNummer));
                labelInfo.LabelUrl = new Uri(file).AbsoluteUri;
                Console.WriteLine("Carrier: label {0} for {1} g at {2}", labelInfo.TrackingId, labelInfo.Weight, labelInfo.LabelUrl);
                // CreateLabel only ever reports success, so any error DoWork reports comes from
                // outside this method.
                onSuccess(labelInfo);
            }

            public override void RequestPickup(DateTime? day, LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError)
            {
                // With a null day the format item prints an empty date.
                Console.WriteLine("Carrier: pickup booked for {0:yyyy-MM-dd}", day);
                onSuccess(labelInfo);
            }
        }

        public static void Run(string mode)
        {
            // Prepare must run first, because DoWork reads the rows it writes.
            UShop shop = Prepare(mode);

            if (mode == "dialog")
            {
                // This is a Windows Forms timer, so it ticks only while the UI thread pumps
                // messages, such as during the wizard's modal run inside DoWork. It checks once a
                // second.
                var timer = new Timer { Interval = 1000 };
                timer.Tick += (s, e) => {
                    // The wizard is found by its form type; until it is open, each tick returns
                    // without doing anything.
                    Form wizard = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is Draderel.Logistican.Forms.Logistican.Logistican);
                    if (wizard == null) return;
                    // The timer is stopped before acting, so the simulated user answers the wizard
                    // only once.
                    timer.Stop();
                    // All walks the control tree depth-first in Controls order. The code relies on
                    // the first two check boxes found being the two parcels written in dialog
                    // mode.
                    CheckBox[] parcels = All(wizard).OfType<CheckBox>().ToArray();
                    parcels[0].Checked = false;
                    parcels[1].Checked = true;
                    Console.WriteLine("User: dialog shown ({0}), choosing '{1}', pressing OK", wizard.Text, parcels[1].Text);
                    ((Button)wizard.AcceptButton).PerformClick();
                };
                timer.Start();
            }

            // The three calls follow the order a task runs in: OnCreate, then DoWork, then
            // OnDestroy.
            var connector = new ExampleCarrier(shop);
            connector.OnCreate();
            // WawiId points DoWork at the tVersand row that Prepare wrote under Id.
            connector.DoWork(new VersandInfo { WawiId = Id },
                             ok => Console.WriteLine("onSuccess"),
                             errors => Console.WriteLine("onError: " + string.Join(" | ", errors.Select(e => e.Message))));
            connector.OnDestroy();

            // A separate wawi connector reads back what DoWork stored.
            var wawi = new DatabaseConnector();
            wawi.Connect(new WawiLogin());
            // First() throws if the row is gone; Prepare has just written it.
            TVersand versand = wawi.Get<TVersand>("SELECT * FROM [tVersand] WHERE [kVersand] = @p0", Id).First();
            Console.WriteLine("Shipment: sent {0}, weight {1} g, tracking {2}", versand.Versendet, versand.Gewicht, versand.IdentCode);
            foreach (TVersandPos pos in wawi.Get<TVersandPos>("SELECT * FROM [tVersandPos] WHERE [kVersand] = @p0", Id))
            {
                Console.WriteLine("Position: delivery note position {0} x {1}", pos.LieferscheinPos, pos.Anzahl);
            }
            // As in Prepare, the unicorn connector is used without a Connect call.
            var unicorn = new DatabaseConnector();
            foreach (ULabel label in unicorn.Get<ULabel>("SELECT * FROM [ULabel] WHERE [ShopId] = @p0 AND [VersandId] = @p1", shop.Id, Id))
            {
                Console.WriteLine("Label: {0}, delivery note {1}, PDF {2} bytes", label.Status, label.LieferscheinNr, label.Pdf == null ? 0 : label.Pdf.Length);
            }
            // Query returns rows as dictionaries, so the count is read from the first row under
            // its alias n.
            Console.WriteLine("Orders saved: {0}", unicorn.Query("SELECT COUNT(*) AS n FROM [UBestellung] WHERE [BestellNr] = @p0", Id)[0]["n"]);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Each control is followed by all of its descendants, which yields the whole tree in
            // pre-order.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// The sample rows, written afresh on each run (new wawi layout, version 1.5).
        /// </summary>
        private static UShop Prepare(string mode)
        {
            var unicorn = new DatabaseConnector();
            // Earlier labels, orders and settings for Id are deleted first, so every run starts
            // from the same state.
            unicorn.Execute("DELETE FROM [ULabel] WHERE [VersandId] = @p0", Id);
            unicorn.Execute("DELETE FROM [UBestellung] WHERE [BestellNr] = @p0", Id);
            unicorn.Execute("DELETE FROM [ShopSettings] WHERE [ShopId] = @p0", Id);
            var shop = new UShop { Id = Id, ShopId = Id, ShopLand = "DE", Userid = "example" };
            unicorn.Save(shop);
            // Plain mode gets one parcel. Dialog mode adds a second one, and together with
            // LogisticanShowWeight this is what the summary names as opening the wizard.
            var parcels = new List<Paket> { new Paket { Description = "Karton S", Length = 30, With = 20, Height = 10, Weight = 150, PictureId = 1 } };
            if (mode == "dialog")
            {
                parcels.Add(new Paket { Description = "Karton M", Length = 40, With = 30, Height = 20, Weight = 300, PictureId = 2 });
            }
            // The allowed list holds the one carrier name the mode picks. Pickup is set to
            // tomorrow, and the default printer is used.
            unicorn.Save(new ShopSettings {
                ShopId = Id,
                LogisticanAllowedLogistiker = new List<string> { mode == "notallowed" ? "GLS" : "DHL" },
                LogisticanParcel = parcels,
                LogisticanShowWeight = mode == "dialog",
                LogisticanUseDefaultPrinter = true,
                LogisticanPickup = ShopSettings.LogisticanPickupEnum.Tomorrow
            });

            var wawi = new DatabaseConnector();
            wawi.Connect(new WawiLogin());
            // Old shipment rows and their positions are removed, so the positions printed at the
            // end are only the ones DoWork writes.
            foreach (string table in new[] { "tVersand", "tVersandPos" })
                wawi.Execute("DELETE FROM [" + table + "] WHERE [kVersand] = @p0", Id);
            // tVersion is emptied before the single version row is saved, so the table holds
            // exactly one version.
            wawi.Execute("DELETE FROM [tVersion]");
            wawi.Save(new TVersion { Version = "1.5.48.0" });
            // Any currency flagged as standard is deleted first, which leaves the euro row below
            // as the only standard currency.
            wawi.Execute("DELETE FROM [tWaehrung] WHERE [cStandard] = @p0", "Y");
            wawi.Save(new TWaehrung { Id = Id, Name = "Euro", EAMapping = "EUR", Standard = "Y" });
            wawi.Save(new NewTable.TLogistik { Id = Id, Name = "DHL" });
            wawi.Save(new NewTable.TVersandart { Id = Id, Name = "DHL Paket", ZusatzGewicht = 0.1m });
            wawi.Save(new NewTable.TZahlungsart { Id = Id, Name = "Vorkasse" });
            wawi.Save(new NewTable.TLieferadresse {
                Id = Id, Anrede = "Frau", Vorname = "Erika", Name = "Mustermann", Strasse = "Heidestr. 17",
                PLZ = "51147", Ort = "Köln", Land = "Deutschland", Mail = "erika@example.org"
            });
            // The order links to the shipping method, payment method and delivery address through
            // Id, as do the rows below.
            wawi.Save(new NewTable.TBestellung {
                Id = Id, BestellNr = "AU-9001", InetBestellNr = "WEB-9001", VersandArt_kVersandArt = Id,
                ZahlungsArt = Id, LieferAdresse = Id, Erstellt = DateTime.Now.AddDays(-1), Bezahlt = DateTime.Now.AddDays(-1)
            });
            // The order value 59.80 is 2 × 29.90: the article's net price times the delivery note
            // quantity of 2.
            wawi.Save(new NewTable.TBestellungEckDaten { BestellungId = Id, Wert = 59.80m, Zahlung = 59.80m, Waehrung = "EUR" });
            wawi.Save(new NewTable.TArtikel { Id = Id, ArtNr = "TASSE-01", VKNetto = 29.90m, Gewicht = 0.35f, ArtGewicht = 0.3f });
            wawi.Save(new NewTable.TBestellpos { Id = Id, Artikel_kArtikel = Id, VKNetto = 29.90m });
            wawi.Save(new NewTable.TLieferschein { Id = Id, Bestellung = Id, LieferscheinNr = "LS-9001", Hinweis = "Bitte nicht knicken" });
            wawi.Save(new NewTable.TLieferscheinPos { Id = Id, Lieferschein = Id, BestellPos = Id, Anzahl = 2 });
            // The shipment points at the delivery note, the logistics row and the shipping method.
            // Its weight starts at 0, so the weight printed at the end is whatever DoWork wrote.
            wawi.Save(new TVersand { Id = Id, Lieferschein = Id, Logistik = Id, VersandArt = Id, Name = "Paket 1", Gewicht = 0 });
            return shop;
        }

        /// <summary>
        /// A one-page A6 PDF with the lines in Helvetica.
        /// </summary>
        private static byte[] Pdf(params string[] lines)
        {
            // In PDF text operators this sets font F1 at size 11, starts at x 20, y 390, with a
            // leading of 14. Each ' moves down one line before showing, so the five lines sit at y
            // 376, 362, 348, 334 and 320.
            var text = new StringBuilder("BT /F1 11 Tf 20 390 Td 14 TL");
            foreach (string line in lines)
            {
                // Backslashes are escaped before parentheses. The other order would double the
                // backslashes added for the parentheses.
                text.Append(" (" + line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '");
            }
            text.Append(" ET");
            // The objects are numbered 1 to 5 by their position here, and the references 2 0 R, 3
            // 0 R, 4 0 R and 5 0 R depend on that order. The MediaBox of 298 × 420 points is A6.
            // Latin-1 writes one byte per character, so the character count is the stream's byte
            // length.
            string[] objects = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 298 420] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                // Each offset is taken before its object is appended, so it is the byte position
                // where "n 0 obj" begins.
                offsets.Add(latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            // The cross-reference table starts here; startxref in the trailer must give exactly
            // this byte offset.
            int xref = latin1.GetByteCount(pdf.ToString());
            // The table has one entry more than the objects. Entry 0 is the head of the free list,
            // with generation 65535.
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                // Offsets are zero-padded to ten digits, so 9 becomes 0000000009, and with " 00000
                // n \n" each entry is 20 bytes.
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            // Size counts entry 0 as well, which gives 6 here. Root names the catalog object 1.
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            // Latin-1 keeps umlauts in the address as single bytes, which matches the font's
            // WinAnsiEncoding and the offsets counted above.
            return latin1.GetBytes(pdf.ToString());
        }
    }
}

/*
 * Turns one wawi shipment into a carrier label, then records, prints and schedules its pickup.
 * Concrete subclasses supply the carrier calls, and the base class drives the rest. The
 * constructor only records the shop and its features. OnCreate must run before DoWork, because it
 * opens both database connections and loads the shop settings that DoWork reads throughout. DoWork
 * checks and sets the label state in the unicorn database, gathers shipment, order, payment,
 * address, article and parcel data from the wawi database into a LabelInfo, and may show a dialog.
 * It then hands that LabelInfo to CreateLabel and, on success, runs the follow-up steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Media;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Sex;
using Draderel.Common.Logging;
using Draderel.Common.Settings;
using Draderel.Common.Utils;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Logistican.Properties;
using Draderel.Utils;
using Draderel.Wawi;
using Draderel.Wawi.JTL;
using Draderel.Wawi.JTL.Table;

using NewTable = Draderel.Wawi.JTL.NewTable;

using Article = Draderel.Interface.Artikel;
using Bill = Draderel.Interface.Bestellung;

using Address = Draderel.Interface.Adresse;

using FormLogistican = Draderel.Logistican.Forms.Logistican.Logistican;
using JLogistik = Draderel.Wawi.JTL.NewTable.TLogistik;
using TLogistik = Draderel.Wawi.JTL.Table.TLogistik;
using LAddress = Draderel.Interface.Anschrift;

using Draderel.Addon.Adressvalidierung;



// ReSharper disable once CheckNamespace
namespace Draderel.Logistican {
   
   public abstract class LogisticanConnector : ILifecycle, IDisposable {
      #region Protection

      /// <summary>
      /// Holds the application's own data: label state per shipment, shop settings, gender lookups
      /// and saved orders. The constructor creates it unconnected, and OnCreate connects it.
      /// </summary>
      protected readonly DatabaseConnector unicorn;
      /// <summary>
      /// Holds the wawi tables (shipments, delivery notes, orders, articles, addresses, payments).
      /// OnCreate connects it with the instance from the loaded shop settings, so it cannot be used
      /// before OnCreate.
      /// </summary>
      protected readonly DatabaseConnector wawi;

      /// <summary>
      /// Starts as a default instance and is replaced by the stored settings in OnCreate. Every
      /// workstation, parcel, pickup, weight and printer decision in DoWork reads from here.
      /// </summary>
      protected ShopSettings shopSettings = new ShopSettings();

      private Draderel.Common.Database.Unicorn.UShop _shop;

      public Draderel.Common.Database.Unicorn.UShop Shop {
            get { return _shop; }
         private set { _shop = value; }
      }

      /// <summary>
      /// Starts one day in the past. DoWork overwrites it after every label it sends, so it holds
      /// the pickup date computed for the most recent shipment, or a date one year back when no
      /// pickup was scheduled.
      /// </summary>
      public DateTime pickupDate;

      /// <summary>
      /// Filled by the constructor and AddFeature. Being a set, adding the same feature twice keeps
      /// one entry. DoWork only asks it about CashOnDelivery.
      /// </summary>
      private readonly HashSet<Features> supportedFeatures;

      public HashSet<Features> SupportedFeatures {
         get { return supportedFeatures; }
      }

      #endregion

      /// <summary>
      /// Only stores state; nothing is connected here. Subclasses pass the features they handle,
      /// for example CashOnDelivery, so that DoWork accepts cash-on-delivery shipments for them.
      /// </summary>
      protected LogisticanConnector(Draderel.Common.Database.Unicorn.UShop shop,
                                    params Features[] supportedFeatures) {
         this.unicorn = new DatabaseConnector();
         this.wawi = new DatabaseConnector();

         this.pickupDate = DateTime.Now.AddDays(-1);

         this.supportedFeatures = new HashSet<Features>();

         this.Shop = shop;

         foreach (Features feature in supportedFeatures) {
            this.AddFeature(feature);
         }
      }

      /// <summary>
      /// Connects to unicorn first, because the settings, including the wawi access data, are
      /// loaded from it. The wawi connection is opened last, after its instance name has been
      /// resolved.
      /// </summary>
      public virtual void OnCreate() {
         this.unicorn.Connect(new UnicornLogin(), false);

         this.shopSettings = SettingsConnector.LoadSettings(this.unicorn, this.Shop, false);

         // A "{unicorn}" or "{einheit-unicorn}" placeholder in the wawi instance is replaced by
         // the unicorn server name with any instance part cut off. For example, "SRV\INST" gives
         // "SRV", so "{unicorn}\JTL" becomes "SRV\JTL". Check and replace ignore case.
         if (this.shopSettings.JtlAccess.Instance.ToLower().Contains("{unicorn}") ||
             this.shopSettings.JtlAccess.Instance.ToLower().Contains("{einheit-unicorn}")) {
            // Read from a fresh UnicornLogin, the same login type used for the unicorn connection
            // above.
            string inst = new UnicornLogin().Instance;

            if (inst.Contains(@"\")) {
               inst = inst.Substring(0, inst.IndexOf(@"\"));
            }

            this.shopSettings.JtlAccess.Instance = Regex.Replace(this.shopSettings.JtlAccess.Instance, Regex.Escape("{unicorn}"), m => inst, RegexOptions.IgnoreCase);
            this.shopSettings.JtlAccess.Instance = Regex.Replace(this.shopSettings.JtlAccess.Instance, Regex.Escape("{einheit-unicorn}"), m => inst,
                                                                 RegexOptions.IgnoreCase);
         }

         // Uses the possibly rewritten instance, so the placeholder replacement above must happen
         // before this call.
         this.wawi.Connect(this.shopSettings.JtlAccess, false);
      }

      /// <summary>
      /// Closes both connections opened by OnCreate. The shop and settings stay in place.
      /// </summary>
      public virtual void OnDestroy() {
         this.unicorn.Disconnect();
         this.wawi.Disconnect();
      }

      /// <summary>
      /// Only drops the shop reference; the database connections are closed by OnDestroy, not here.
      /// </summary>
      public void Dispose() {
         this.Shop = null;
      }

      #region Supports

      /// <summary>
      /// Protected so that subclasses can add features after construction as well as through the
      /// constructor arguments.
      /// </summary>
      protected void AddFeature(Features feature) {
         this.SupportedFeatures.Add(feature);
      }

      public bool Supports(Features feature) {
         return this.SupportedFeatures.Contains(feature);
      }

      /// <summary>
      /// Returns true as soon as one listed feature is supported. With no arguments the loop does
      /// not run and the result is false.
      /// </summary>
      public bool SupportsSome(params Features[] features) {
         foreach (Features feature in features) {
            if (this.Supports(feature)) {
               return true;
            }
         }

         return false;
      }

      #endregion

      /// <summary>
      /// Shows the label dialog modally, so DoWork waits here until it closes. The form gets the
      /// LabelInfo by reference, and DoWork afterwards reads Aborted, WizardCompleted, amounts,
      /// parcels and weight from it.
      /// </summary>
      private void ShowForm(ref LabelInfo labelInfo) {
         FormLogistican wizard = new FormLogistican(ref labelInfo);
         wizard.ShowDialog();
      }

      /// <summary>
      /// Plays the success sound (SoundPlayer.Play does not wait for the sound to finish) and then
      /// hands the result to the caller's callback.
      /// </summary>
      private void OnSuccess(object result, Action<object> onSuccess, bool playSound = true) {
         if (playSound) {
            SoundPlayer success = new SoundPlayer {
               Stream = Resources.success
            };
            success.Play();
         }

         onSuccess(result);
      }

      /// <summary>
      /// Same pattern as OnSuccess with the error sound. Callers that pass no playSound argument
      /// get the sound. The early state checks in DoWork pass false, so they fail silently apart
      /// from the callback.
      /// </summary>
      private void OnError(List<ItemError> itemErrorList,
                           Action<List<ItemError>> onError,
                           bool playSound = true) {
         if (playSound) {
            SoundPlayer error = new SoundPlayer {
               Stream = Resources.error
            };
            error.Play();
         }

         onError(itemErrorList);
      }
      
      /// <summary>
      /// Runs the whole label process for one shipment, identified by versandInfo.WawiId. Each
      /// failed check calls onError once through OnError and returns. Exceptions that reach the
      /// outer catch are only logged, with no callback. The label is sent only when CreateLabel
      /// calls back with success before it returns.
      /// </summary>
      public void DoWork(VersandInfo versandInfo, Action<object> onSuccess, Action<List<ItemError>> onError) {
         // Set while this run holds the shipment's in-process mark and has sent no label. A run
         // that ends while it is set takes the mark back, so the shipment can be tried again.
         bool inProcess = false;
         try {
            // The three state checks run before SetInProcess. The last one stops a second
            // concurrent run for the same shipment.
            if (ULabel.IsAborted(this.unicorn, this.Shop, versandInfo.WawiId)) {
               this.OnError(ItemError.Logistican.VersandAlreadyCancelled.ToList(), onError, false);
               return;
            }

            if (ULabel.IsPrinted(this.unicorn, this.Shop, versandInfo.WawiId)) {
               this.OnError(ItemError.Logistican.VersandAlreadyPrinted.ToList(), onError, false);
               return;
            }

            if (ULabel.IsInProcess(this.unicorn, this.Shop, versandInfo.WawiId)) {
               this.OnError(ItemError.Logistican.LabelAlreadyInProcess.ToList(), onError, false);
               return;
            }

            // "N/A" is a placeholder number for the mark. It is replaced with the delivery note
            // number further down, once that is known.
            ULabel.SetInProcess(this.unicorn, this.Shop, versandInfo.WawiId, "N/A");
            inProcess = true;

            Bill bestellung = new Bill();

            Log.Transaction("Retrieving shipment from JTL database");
            // From here on every early return runs the finally block with inProcess set, so the
            // in-process mark is taken back.
            TVersand tVersand = this.wawi.Select<TVersand>().Where(TVersand.Columns.Id, versandInfo.WawiId).ExecuteFirst();

            if (tVersand == null) {
               this.OnError(ItemError.Logistican.VersandNotFound.ToList(), onError, false);
               return;
            }

            Log.Transaction("Retrieving label info from shipment");
            // Collects everything the dialog and CreateLabel need. The article list and delivery
            // address start empty and are filled in the steps below.
            LabelInfo labelInfo = new LabelInfo {
               Articles = new List<LabelArticle>(),
               Lieferanschrift = new LAddress(),
               HinweisPaket = tVersand.Hinweis
            };

            Log.Transaction("Retrieving shipment's deliverynote");
            NewTable.TLieferschein tLieferschein = this.wawi.Select<NewTable.TLieferschein>().Where(NewTable.TLieferschein.Columns.Id, tVersand.Lieferschein).ExecuteFirst();

            if (tLieferschein == null) {
               this.OnError(ItemError.Logistican.LieferscheinNotFound.ToList(), onError);
               return;
            }

            Log.Transaction("Retrieving logistican from shipment");

            string logistikerName;

            // The wawi version decides between the old table classes (Table namespace) and the new
            // ones (NewTable) here and in each later branch. The version is queried again at each
            // of these points.
            if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
               Log.Transaction("DEPRECATED: Using old deliverynote database layout");

               Log.Transaction("Retrieving logistican from database");
               TLogistik tablelogistiker = this.wawi.Select<TLogistik>().Where(TLogistik.Columns.Id, tVersand.Logistik).ExecuteFirst();

               if (tablelogistiker != null) {
                  logistikerName = tablelogistiker.Name;
               }
               else {
                  this.OnError(ItemError.Logistican.LogistikerNotFound.ToList(), onError, false);
                  return;
               }
            }
            else {
               Log.Transaction("Using new deliverynote database layout");

               // In the new layout, a logistiker id of 0 or less means the shipment row names
               // none. The name is then taken from the shipment's VersandInfo, with the delivery
               // note's order passed in.
               if (tVersand.Logistik > 0) {
                  Log.Transaction("Retrieving logistican from database");
                  JLogistik tablelogistiker = this.wawi.Select<JLogistik>().Where(JLogistik.Columns.Id, tVersand.Logistik).ExecuteFirst();

                  if (tablelogistiker != null) {
                     logistikerName = tablelogistiker.Name;
                  }
                  else {
                     this.OnError(ItemError.Logistican.LogistikerNotFound.ToList(), onError, false);
                     return;
                  }
               }
               else {
                  Log.Transaction("No valid logistican from database found; parsing through logistican service");

                  VersandInfo info = tVersand.ToVersandInfo(this.wawi, "", tLieferschein.Bestellung, this.Shop);

                  if (info.Versanddienstleister.HasContent()) {
                     logistikerName = info.Versanddienstleister;
                  }
                  else {
                     this.OnError(ItemError.Logistican.LogistikerNotFound.ToList(), onError, false);
                     return;
                  }
               }
            }

            Log.Transaction("Retrieving carrier from logistican");
            // Maps the logistiker name to a carrier value. Its string form is the second name
            // tried below, both when matching a logistiker and when checking the allowed list.
            VersandDienstleister dienstleister = new VersandInfo { Versanddienstleister = logistikerName }.TryMapVersandDienstleister();
            
            Log.Transaction("Retrieving all supported logistikers");
            // The first logistiker matching either name wins. If none matches, the shipment is
            // refused: its logistiker is not found.
            foreach (ILogistiker logistiker in LogistikerUtils.GetAllLogistiker(this.Shop)) {
               if (logistiker.IsLogistiker(logistikerName)) {
                  labelInfo.Logistiker = logistiker;
                  break;
               }
               else if (logistiker.IsLogistiker(dienstleister.ToString())) {
                  labelInfo.Logistiker = logistiker;
                  break;
               }
            }

            if (labelInfo.Logistiker == null) {
               this.OnError(ItemError.Logistican.LogistikerNotFound.ToList(), onError, false);
               return;
            }

            Log.Transaction("Checking if logistican has a logistiker connected");

            // The found logistiker must also be in this connector's own SupportedLogistikers list,
            // compared by exact, case-sensitive name. The base implementation returns an empty
            // list, so without an override every shipment fails here.
            if (!SupportedLogistikers().Any(l => l.Name.Equals(labelInfo.Logistiker.Name))) {
               this.OnError(new ItemError(string.Format(Resources.error_logistiker_not_connected, labelInfo.Logistiker.Name), false).ToList(), onError, false);
               return;
            }
            
            Log.Transaction("Retrieving all allowed logistiker");
            // Compared case-insensitively against both the logistiker name and the mapped carrier
            // name. An empty list refuses every shipment.
            List<string> allowedLogistikers = this.shopSettings.LogisticanAllowedLogistiker;

            bool contains = false;

            foreach (string allowedLogistiker in allowedLogistikers) {
               if (allowedLogistiker.ToLower().Equals(logistikerName.ToLower())) {
                  contains = true;
                  break;
               }
               else if (allowedLogistiker.ToLower().Equals(dienstleister.ToString().ToLower())) {
                  contains = true;
                  break;
               }
            }

            if (!contains) {
               this.OnError(ItemError.Logistican.LogistikerNotAllowed.ToList(), onError, false);
               return;
            }

            labelInfo.HinweisLieferschein = tLieferschein.Hinweis;
            
            // Filled from whichever order table matches the wawi version. Only the fields copied
            // here are used later: the id for totals and payment booking, the shipping and payment
            // types, the order numbers, the creation date and the delivery address id.
            long tBestellung_Id = 0;
            long versandArt = 0;
            int zahlungsArt = 0;
            string bestellNr = string.Empty;
            string webNr = string.Empty;
            DateTime? erstellt;
            int lieferAdresse = 0;

            if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
               Log.Transaction("DEPRECATED: Using old database layout for orders");

               TBestellung tBestellung = this.wawi.Select<TBestellung>()
                                     .Where(TBestellung.Columns.Id, tLieferschein.Bestellung)
                                     .ExecuteFirst();

               if (tBestellung == null) {
                  this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError, true);
                  return;
               }

               // The old-layout order row is only used to copy these values. Everything below
               // works with the copied locals, not with the row.
               tBestellung_Id = tBestellung.Id;
               versandArt = tBestellung.VersandArt_kVersandArt;
               zahlungsArt = tBestellung.ZahlungsArt;
               bestellNr = tBestellung.BestellNr;
               webNr = tBestellung.InetBestellNr;
               erstellt = tBestellung.Erstellt;
               lieferAdresse = tBestellung.LieferAdresse;
            }
            else {
               Log.Transaction("Using new database layout for orders");

               NewTable.TBestellung tBestellung = this.wawi.Select<NewTable.TBestellung>()
                                     .Where(NewTable.TBestellung.Columns.Id, tLieferschein.Bestellung)
                                     .ExecuteFirst();

               if (tBestellung == null) {
                  this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError, true);
                  return;
               }

            tBestellung_Id = tBestellung.Id;
            versandArt = tBestellung.VersandArt_kVersandArt;
            zahlungsArt = tBestellung.ZahlungsArt;
            bestellNr = tBestellung.BestellNr;
            webNr = tBestellung.InetBestellNr;
            erstellt = tBestellung.Erstellt;
            lieferAdresse = tBestellung.LieferAdresse;
            }

            // Totals of the order. Wert is the order value and Bezahlt what has already been paid;
            // both decide below whether cash on delivery is still needed.
            float bestellungWert = 0;
            string bestellungWaehrung = string.Empty;
            float bestellungBezahlt = 0;

            if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
               Log.Transaction("DEPRECATED: Using old database layout for order ECK data");
               TBestellungEckDaten bestellungEckDaten =
                  this.wawi.Select<TBestellungEckDaten>()
                      .Where(TBestellungEckDaten.Columns.BestellungId, tBestellung_Id)
                      .ExecuteFirst();

               if (bestellungEckDaten == null) {
                  this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError, true);
                  return;
               }

               bestellungWert = bestellungEckDaten.Wert;
               bestellungWaehrung = bestellungEckDaten.Waehrung;
               bestellungBezahlt = bestellungEckDaten.Zahlung;
            }
            else {
               Log.Transaction("Using new database layout for order ECK data");
               NewTable.TBestellungEckDaten bestellungEckDaten =
                  this.wawi.Select<NewTable.TBestellungEckDaten>()
                      .Where(NewTable.TBestellungEckDaten.Columns.BestellungId, tBestellung_Id)
                      .ExecuteFirst();

               if (bestellungEckDaten == null) {
                  this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError, true);
                  return;
               }

               // The new layout delivers these amounts in another numeric type, so they are cast
               // to float to match the old layout's values.
               bestellungWert = (float) bestellungEckDaten.Wert;
               bestellungWaehrung = bestellungEckDaten.Waehrung;
               bestellungBezahlt = (float) bestellungEckDaten.Zahlung;
            }

            // The shipment's own shipping type is preferred. If it is not found, the order's
            // shipping type is tried. If neither is found, Versandart, weighing duty, express,
            // extra weight and cash on delivery keep their defaults.
            if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
               Log.Transaction("DEPRECATED: Using old VersandArt layout");
               TVersandart versandart = this.wawi.Select<TVersandart>()
                                      .Where(TVersandart.Columns.Id, tVersand.VersandArt)
                                      .ExecuteFirst();

               if (versandart == null) {
                  Log.Transaction("No versandart found in shipment; trying order");
                  versandart = this.wawi.Select<TVersandart>()
                                      .Where(TVersandart.Columns.Id, versandArt)
                                      .ExecuteFirst();
               }
            
               if (versandart != null) {
                  labelInfo.Versandart = versandart.Name;
                  labelInfo.Verwiegepflicht = versandart.VerwiegePflicht;
                  labelInfo.Express = versandart.Express;
                  labelInfo.Zusatzgewicht = Convert.ToDouble(versandart.ZusatzGewicht);
                  // A shipping type whose name contains "nachnahme" in any case marks the shipment
                  // as cash on delivery.
                  labelInfo.IsNachnahme = versandart.Name.ToLower().Contains("nachnahme");
               }
            }
            else {
               Log.Transaction("Using new VersandArt layout");
               NewTable.TVersandart versandart = this.wawi.Select<NewTable.TVersandart>()
                                      .Where(NewTable.TVersandart.Columns.Id, tVersand.VersandArt)
                                      .ExecuteFirst();

               if (versandart == null) {
                  Log.Transaction("No versandart found in shipment; trying order");
                  versandart = this.wawi.Select<NewTable.TVersandart>()
                                      .Where(NewTable.TVersandart.Columns.Id, versandArt)
                                      .ExecuteFirst();
               }
            
               if (versandart != null) {
                  labelInfo.Versandart = versandart.Name;
                  labelInfo.Verwiegepflicht = versandart.VerwiegePflicht;
                  labelInfo.Express = versandart.Express;
                  labelInfo.Zusatzgewicht = Convert.ToDouble(versandart.ZusatzGewicht);
                  labelInfo.IsNachnahme = versandart.Name.ToLower().Contains("nachnahme");
               }
            }

            Log.Transaction("Retrieving currency");
            TWaehrung tWaehrung = TWaehrung.GetDefault(this.wawi);

            Log.Transaction("Retrieving price data");
            // The label currency comes from the wawi default currency, not from the order. The
            // cash-on-delivery currency below is taken from the order instead.
            labelInfo.Währung = WaehrungsUtil.MapFromIso(tWaehrung.EAMapping);

            Log.Transaction("Updating label entry");
            // The in-process mark now carries the real delivery note number in place of the "N/A"
            // placeholder.
            ULabel.SetInProcess(this.unicorn, this.Shop, versandInfo.WawiId, tLieferschein.LieferscheinNr);

            string tZahlungsart_Name = string.Empty;
            long tZahlungsart_Id = 0;

            // A missing payment type leaves its name empty and its id 0. The name is used for the
            // cash-on-delivery check and for the payment row booked after a successful label.
            if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
               Log.Transaction("DEPRECATED: Using old database layout for payment");
               TZahlungsart zahlungsart = this.wawi.Select<TZahlungsart>()
                                          .Where(TZahlungsart.Columns.Id, zahlungsArt)
                                          .ExecuteFirst();
               if (zahlungsart != null) {
                  tZahlungsart_Name = zahlungsart.Name;
                  tZahlungsart_Id = zahlungsart.Id;
               }
            }
            else {
               Log.Transaction("Using new database layout for payment");
               NewTable.TZahlungsart zahlungsart = this.wawi.Select<NewTable.TZahlungsart>()
                                          .Where(NewTable.TZahlungsart.Columns.Id, zahlungsArt)
                                          .ExecuteFirst();
               if (zahlungsart != null) {
                  tZahlungsart_Name = zahlungsart.Name;
                  tZahlungsart_Id = zahlungsart.Id;
               }
            }

            Log.Transaction("Checking if shipment is via cash-on-delivery");
            // The payment type can turn cash on delivery on, but never off: if the shipping type
            // already set it, the payment name is not consulted.
            if (!labelInfo.IsNachnahme && tZahlungsart_Name.HasContent()) {
               labelInfo.IsNachnahme = tZahlungsart_Name.ToLower().Contains("nachnahme");
            }

            if (labelInfo.IsNachnahme) {
               Log.Transaction("Shipment is via cash-on-delivery; checking if possible");
               // This check runs before the paid amount is compared, so a connector without
               // CashOnDelivery refuses the shipment even if the order turns out to be fully paid.
               if (!this.Supports(Features.CashOnDelivery)) {
                  this.OnError(ItemError.Logistican.NachnahmeNotSupported.ToList(), onError);
                  return;
               }

               labelInfo.NachnahmeWert = bestellungWert;
               labelInfo.NachnahmeWaehrung = WaehrungsUtil.MapFromIso(bestellungWaehrung);

               // An order that is already paid needs no cash collection. For example, value 49.90
               // and paid 49.90 are approximately equal within 0.0001, so IsNachnahme turns false.
               // Value 49.90 and paid 0 keeps cash on delivery, with 49.90 in the order's
               // currency.
               if (bestellungWert < bestellungBezahlt || MathUtils.IsApproximatelyEqual(bestellungWert, bestellungBezahlt, 0.0001)) {
                  labelInfo.IsNachnahme = false;
               }
            }
            
            Log.Transaction("Checking if considering workstation");

            // When enabled, the shipment must be listed in the wawi address export file as the
            // order number or "_A" plus the delivery note number. On old databases, the WMS
            // export file is accepted too. Lines are compared whole: ReadLine drops the "\r\n".
            if (this.shopSettings.LogisticanConsiderWorkstation) {
               bool onWorkstation = false;

               // A file that cannot be read, or an error while checking it, ends the run with the
               // exception text as the error. A missing file or folder leaves onWorkstation false,
               // which also ends the run below.
               try {
                  if (Directory.Exists(Path.GetDirectoryName(TAdressExportVorlage.WawiExportPfad)) && File.Exists(TAdressExportVorlage.WawiExportPfad)) {
                     using (StringReader reader = new StringReader(File.ReadAllText(TAdressExportVorlage.WawiExportPfad))) {
                        string line;
                        while ((line = reader.ReadLine()) != null) {
                           if (line.Equals(bestellNr) || line.Equals("_A" + tLieferschein.LieferscheinNr)) {
                              onWorkstation = true;
                              break;
                           }
                        }
                     }
                  }
               }
               catch (Exception ex) {
                  Log.Warning(ex);
                  this.OnError(new ItemError(ex.ToString(), false).ToList(), onError, false);
                  return;
               }

               // On old wawi versions, a match in the WMS export file counts as well. There only
               // the order number is compared, not the delivery note form.
               if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
                  try {
                     if (Directory.Exists(Path.GetDirectoryName(TExportVorlage.WmsExportPfad)) && File.Exists(TExportVorlage.WmsExportPfad)) {
                        using (StringReader reader = new StringReader(File.ReadAllText(TExportVorlage.WmsExportPfad))) {
                           string line;
                           while ((line = reader.ReadLine()) != null) {
                              if (line.Equals(bestellNr)) {
                                 onWorkstation = true;
                                 break;
                              }
                           }
                        }
                     }
                  }
                  catch (Exception ex) {
                     Log.Warning(ex);
                     this.OnError(new ItemError(ex.ToString(), false).ToList(), onError, false);
                     return;
                  }
               }

               if (!onWorkstation) {
                  this.OnError(ItemError.Logistican.WrongWorkstation.ToList(), onError, false);
                  return;
               }
            }

            Log.Transaction("Checking if ShopBestellnummer or ShopBestellnummerInterne mapping is used");
            // The web order number wins when it has content. For example, webNr "W-1001" and
            // bestellNr "A-55" give "W-1001"; an empty webNr gives "A-55".
            labelInfo.ReferenzNummer = webNr.HasContent() ? webNr : bestellNr;
            
            Log.Transaction("Preparing order object");
            // This order object is not sent to the carrier. It is used for the paid log entry
            // after a cash-on-delivery label and is saved to unicorn at the end of a successful
            // run.
            bestellung.Shop = this.Shop.Convert();
            bestellung.Shop.Marketplace = Marketplaces.Logistican;
            bestellung.WawiId = tBestellung_Id;
            bestellung.ShopId = labelInfo.ReferenzNummer;
            // A missing creation date falls back to the current time.
            bestellung.Bestelldatum = erstellt ?? DateTime.Now;
            bestellung.BestellStatus = Status.Versendet;

            bestellung.Statistic = true;
            bestellung.Paid = true;
            bestellung.Send = true;
            bestellung.Canceled = true;
            bestellung.Finished = true;

            if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
               Log.Transaction("DEPRECATED: Using old delivery address layout");
               TLieferadresse lieferadresse = this.wawi.Select<TLieferadresse>().Where(TLieferadresse.Columns.Id, lieferAdresse).ExecuteFirst();
               if (lieferadresse == null) {
                  this.OnError(ItemError.Logistican.LieferadresseNotFound.ToList(), onError, true);
                  return;
               }

               labelInfo.Lieferanschrift.Anrede = lieferadresse.Anrede;
               labelInfo.Lieferanschrift.Email = lieferadresse.Mail;
               labelInfo.Lieferanschrift.Fax = lieferadresse.Fax;
               labelInfo.Lieferanschrift.Firma = lieferadresse.Firma;
               labelInfo.Lieferanschrift.FirmenZusatz = lieferadresse.Zusatz;
               // The gender is looked up in unicorn from the first name. A null first name is
               // passed as an empty string.
               labelInfo.Lieferanschrift.Geschlecht = Sex.GetSex(this.unicorn, lieferadresse.Vorname ?? string.Empty);
               labelInfo.Lieferanschrift.Mobil = lieferadresse.Mobil;
               labelInfo.Lieferanschrift.Nachname = lieferadresse.Name;
               labelInfo.Lieferanschrift.Telefon = lieferadresse.Tel;
               labelInfo.Lieferanschrift.Titel = lieferadresse.Titel;
               labelInfo.Lieferanschrift.Vorname = lieferadresse.Vorname;
               labelInfo.Lieferanschrift.Adresse = new Address();
               labelInfo.Lieferanschrift.Adresse.Anmerkung = lieferadresse.AdressZusatz;
               labelInfo.Lieferanschrift.Adresse.Bundesland = lieferadresse.Bundesland;

               try {
                  // Splits the street line into street and house number. If the split throws, for
                  // example because a key is missing, the whole line becomes the street and the
                  // house number stays unset.
                  Dictionary<string, string> data = AddressUtils.trenneStrasseHausnummer(lieferadresse.Strasse);
                  labelInfo.Lieferanschrift.Adresse.Hausnummer = data["Hausnummer"];
                  labelInfo.Lieferanschrift.Adresse.Straße = data["Strasse"];
               }
               catch {
                  labelInfo.Lieferanschrift.Adresse.Straße = lieferadresse.Strasse;
               }
               labelInfo.Lieferanschrift.Adresse.Land = Land.GetLand(lieferadresse.Land);
               labelInfo.Lieferanschrift.Adresse.Ort = lieferadresse.Ort;
               labelInfo.Lieferanschrift.Adresse.PLZ = lieferadresse.PLZ;
            }
            else {
               Log.Transaction("Using new delivery address layout");
               NewTable.TLieferadresse lieferadresse = this.wawi.Select<NewTable.TLieferadresse>().Where(NewTable.TLieferadresse.Columns.Id, lieferAdresse).ExecuteFirst();
               if (lieferadresse == null) {
                  this.OnError(ItemError.Logistican.LieferadresseNotFound.ToList(), onError, true);
                  return;
               }

               labelInfo.Lieferanschrift.Anrede = lieferadresse.Anrede;
               labelInfo.Lieferanschrift.Email = lieferadresse.Mail;
               labelInfo.Lieferanschrift.Fax = lieferadresse.Fax;
               labelInfo.Lieferanschrift.Firma = lieferadresse.Firma;
               labelInfo.Lieferanschrift.FirmenZusatz = lieferadresse.Zusatz;
               labelInfo.Lieferanschrift.Geschlecht = Sex.GetSex(this.unicorn, lieferadresse.Vorname ?? string.Empty);
               labelInfo.Lieferanschrift.Mobil = lieferadresse.Mobil;
               labelInfo.Lieferanschrift.Nachname = lieferadresse.Name;
               labelInfo.Lieferanschrift.Telefon = lieferadresse.Tel;
               labelInfo.Lieferanschrift.Titel = lieferadresse.Titel;
               labelInfo.Lieferanschrift.Vorname = lieferadresse.Vorname;
               labelInfo.Lieferanschrift.Adresse = new Address();
               labelInfo.Lieferanschrift.Adresse.Anmerkung = lieferadresse.AdressZusatz;
               labelInfo.Lieferanschrift.Adresse.Bundesland = lieferadresse.Bundesland;

               try {
                  Dictionary<string, string> data = AddressUtils.trenneStrasseHausnummer(lieferadresse.Strasse);
                  labelInfo.Lieferanschrift.Adresse.Hausnummer = data["Hausnummer"];
                  labelInfo.Lieferanschrift.Adresse.Straße = data["Strasse"];
               }
               catch {
                  labelInfo.Lieferanschrift.Adresse.Straße = lieferadresse.Strasse;
               }
               labelInfo.Lieferanschrift.Adresse.Land = Land.GetLand(lieferadresse.Land);
               labelInfo.Lieferanschrift.Adresse.Ort = lieferadresse.Ort;
               labelInfo.Lieferanschrift.Adresse.PLZ = lieferadresse.PLZ;
            }

            Log.Transaction("Checking address");

            // The validator works on a Bill, so the delivery address is wrapped in a temporary
            // one. Whatever address the validator leaves there replaces the original below.
            Bill tmpbill = new Bill {
               Lieferanschrift = labelInfo.Lieferanschrift
            };

            Log.Transaction("Instantiating AddressValidator");
            
            AdressValidierer.Check(this.unicorn, this.Shop, tmpbill);

            Log.Transaction("Overwriting original address with potentially changed one from AddressValidator");
            labelInfo.Lieferanschrift = tmpbill.Lieferanschrift;

            // Builds the article list for the old layout. If the shipment already has positions,
            // they fix its content and no article selection is offered. Otherwise the articles
            // come from the delivery note and other shipments' amounts are subtracted.
            if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
               Log.Transaction("DEPRECATED: Using old deliverynote position layout");
               List<TVersandPos> versandPositions = this.wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, tVersand.Id).Execute();

               if (versandPositions != null && versandPositions.Count > 0) {
                  Log.Transaction("Dividing shipment by positions");

                  // The positions already fix what is in the parcel, so the article part of the
                  // dialog is hidden.
                  labelInfo.ShowArticle = false;

                  foreach (TVersandPos versandPosition in versandPositions) {
                     TLieferscheinPos lieferscheinPos = this.wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.Id, versandPosition.LieferscheinPos).ExecuteFirst();
                     if (lieferscheinPos == null) {
                        continue;
                     }

                     TBestellpos bestellPos = this.wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, lieferscheinPos.BestellPos).ExecuteFirst();
                     if (bestellPos != null) {
                        // A bill-of-materials position is listed as its component articles. Each
                        // component's amount is the shipped amount times the component count: 2
                        // shipped with 3 per set gives 6. Components get no price set, unlike
                        // plain articles below.
                        List<TBestellStueckliste> tBestellStuecklistes = this.wawi.Select<TBestellStueckliste>().Where(TBestellStueckliste.Columns.BestellpositionId, bestellPos.Id).Execute();
                        if (tBestellStuecklistes != null && tBestellStuecklistes.Count > 0) {
                           foreach (TBestellStueckliste tBestellStueckliste in tBestellStuecklistes) {
                              TArtikel2 tArtikel = this.wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, tBestellStueckliste.Artikel).ExecuteFirst();
                              if (tArtikel != null) {
                                 Article article = TArtikel2.CreateMinimumArtikel(this.wawi,
                                                                                  this.unicorn,
                                                                                  this.Shop,
                                                                                  tArtikel,
                                                                                  new List<Sprache> { Sprache.Deutsch },
                                                                                  new List<Features>(), 1);

                                 labelInfo.Articles.Add(new LabelArticle {
                                    MaxPossibleAmount = Convert.ToInt32(versandPosition.Anzahl) * Convert.ToInt32(tBestellStueckliste.Anzahl),
                                    AmountInParcel = Convert.ToInt32(versandPosition.Anzahl) * Convert.ToInt32(tBestellStueckliste.Anzahl),
                                    LieferscheinPos = lieferscheinPos.Id,
                                    Artikel = article
                                 });
                              }
                           }
                        }
                        else {
                           TArtikel2 tArtikel = this.wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, bestellPos.Artikel_kArtikel).ExecuteFirst();
                           if (tArtikel != null) {
                              Article article = TArtikel2.CreateMinimumArtikel(this.wawi,
                                                                               this.unicorn,
                                                                               this.Shop,
                                                                               tArtikel,
                                                                               new List<Sprache> { Sprache.Deutsch },
                                                                               new List<Features>(), 1);
                              // Plain articles carry the order position's net selling price. It
                              // enters the goods value when the weight is computed without a
                              // dialog.
                              article.Preis = Convert.ToDecimal(bestellPos.VKNetto);

                              labelInfo.Articles.Add(new LabelArticle {
                                 MaxPossibleAmount = Convert.ToInt32(versandPosition.Anzahl), 
                                 AmountInParcel = Convert.ToInt32(versandPosition.Anzahl),
                                 LieferscheinPos = lieferscheinPos.Id,
                                 Artikel = article
                              });
                           }
                        }
                     }
                  }
               }
               else {
                  // No positions exist yet, so the contents come from the delivery note. Only the
                  // maximum amount is set here; AmountInParcel is filled by the dialog or by the
                  // single-shipment rule below.
                  Log.Transaction("Dividing shipment by deliverynote");
                  List<TVersand> alleVersand = new List<TVersand>();
                  List<TVersand> alleVersandMoreId = new List<TVersand>();

                  try {
                     Log.Transaction("Retrieving shipments below default ID");
                     // The shipments of this delivery note are loaded twice with different
                     // filters. A failing query is only logged and leaves its list empty.
                     alleVersand = this.wawi.Select<TVersand>().Where(TVersand.Columns.LieferscheinId, tVersand.Lieferschein).Where("[cName] <>", TVersand.Columns.Name, string.Empty)
                                      .WhereRaw("[cName] <>", TVersand.Columns.Name, "'Logistican'").Execute();
                  }
                  catch (Exception ex) {
                     Log.Warning(ex);
                  }

                  try {
                     Log.Transaction("Retrieving shipments above default ID");
                     alleVersandMoreId = this.wawi.Select<TVersand>().Where(TVersand.Columns.LieferscheinId, tVersand.Lieferschein).Where("[cName] <>", TVersand.Columns.Name, "<>", string.Empty)
                                      .WhereRaw("[cName] <>", TVersand.Columns.Name, "'Logistican'").Execute();
                  }
                  catch (Exception ex) {
                     Log.Warning(ex);
                  }
                  Log.Transaction("Retrieving deliverynote positions");
                  foreach (TLieferscheinPos lieferscheinPos in this.wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.LieferscheinId, tVersand.Lieferschein).Execute()) {
                     Log.Transaction("Retrieving order data from deliverynote position");
                     TBestellpos bestellPos = this.wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, lieferscheinPos.BestellPos).ExecuteFirst();
                     if (bestellPos != null) {
                       List<TBestellStueckliste> tBestellStuecklistes = this.wawi.Select<TBestellStueckliste>().Where(TBestellStueckliste.Columns.BestellpositionId, bestellPos.Id).Execute();
                        if (tBestellStuecklistes != null && tBestellStuecklistes.Count > 0) {
                           Log.Transaction("Found multiple tBestellStuecklistes");

                           foreach(TBestellStueckliste tBestellStueckliste in tBestellStuecklistes) {
                              TArtikel2 tArtikel = this.wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, tBestellStueckliste.Artikel).ExecuteFirst();
                              if (tArtikel != null) {
                                 Article article = TArtikel2.CreateMinimumArtikel(this.wawi,
                                                                                  this.unicorn,
                                                                                  this.Shop,
                                                                                  tArtikel,
                                                                                  new List<Sprache> { Sprache.Deutsch },
                                                                                  new List<Features>(), 1);

                                 labelInfo.Articles.Add(new LabelArticle {
                                    MaxPossibleAmount = Convert.ToInt32(lieferscheinPos.Anzahl) * Convert.ToInt32(tBestellStueckliste.Anzahl),
                                    LieferscheinPos = lieferscheinPos.Id,
                                    Artikel = article
                                 });
                              }
                           }
                        }
                        else {
                           Log.Transaction("Couldn't find any BestellStuecklisten");

                           TArtikel2 tArtikel = this.wawi.Select<TArtikel2>().Where(TArtikel2.Columns.Id, bestellPos.Artikel_kArtikel).ExecuteFirst();
                           if (tArtikel != null) {
                              Article article = TArtikel2.CreateMinimumArtikel(this.wawi,
                                                                               this.unicorn,
                                                                               this.Shop,
                                                                               tArtikel,
                                                                               new List<Sprache> { Sprache.Deutsch },
                                                                               new List<Features>(), 1);
                              article.Preis = Convert.ToDecimal(bestellPos.VKNetto);

                             labelInfo.Articles.Add(new LabelArticle {
                              MaxPossibleAmount = Convert.ToInt32(lieferscheinPos.Anzahl), 
                              LieferscheinPos = lieferscheinPos.Id,
                              Artikel = article
                           });
                           }
                        }
                     }
                  }

                  labelInfo.ShowArticle = true;

                  // Amounts already packed into the delivery note's other shipments are subtracted
                  // from the maximum. Matching is by article id and only the first matching entry
                  // is reduced. For example, 5 on the delivery note with 2 in another shipment
                  // leaves 3. An article not in the list makes the index -1, which throws and is
                  // only logged.
                  foreach (TVersand tVersandsingle in alleVersandMoreId) {
                     if (tVersandsingle.Id != tVersand.Id) {
                        foreach (TVersandPos tVersandPos in this.wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, tVersandsingle.Id).Execute()) {
                           TLieferscheinPos tLieferscheinPos = this.wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.Id, tVersandPos.LieferscheinPos).ExecuteFirst();
                           TBestellpos tBestellpos = this.wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, tLieferscheinPos.BestellPos).ExecuteFirst();
                           if (tBestellpos != null) {
                              try {
                                 int index = labelInfo.Articles.FindIndex(art => art.Artikel.WawiId == tBestellpos.Artikel_kArtikel);
                                 labelInfo.Articles[index].MaxPossibleAmount -= Convert.ToInt32(tVersandPos.Anzahl);
                              }
                              catch (Exception ex) {
                                 Log.Warning(ex);
                              }
                           }
                        }
                     }
                  }

                  // With exactly one shipment found, nothing can be split. Each article goes into
                  // the parcel with its full remaining amount, and the article dialog is hidden.
                  if (alleVersand.Count == 1) {
                     Log.Transaction("Only one item in order, dividing not possible");
                     labelInfo.ShowArticle = false;

                     foreach (LabelArticle labelArticle in labelInfo.Articles) {
                        labelArticle.AmountInParcel = labelArticle.MaxPossibleAmount;
                     }
                  }
                  else {
                     Log.Transaction("Multiple items in order, dividing possible");
                     labelInfo.ShowArticle = true;
                  }
               }
            }
            else {
               // In the new layout, a shipment that already has positions is refused with a
               // version error, not handled as in the old layout.
               List<TVersandPos> versandPositions = this.wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, tVersand.Id).Execute();
               if (versandPositions != null && versandPositions.Count > 0) {
                  this.OnError(ItemError.Sonstiges.WawiVersionTooNew.ToList(), onError);
                  return;
               }

               List<NewTable.TVersand> alleVersand = new List<NewTable.TVersand>();
               List<NewTable.TVersand> alleVersandMoreId = new List<NewTable.TVersand>();

               try {
                  alleVersand = this.wawi.Select<NewTable.TVersand>().Where(NewTable.TVersand.Columns.LieferscheinId, tVersand.Lieferschein).Where("[cName] <>", NewTable.TVersand.Columns.Name, string.Empty)
                                   .WhereRaw("[cName] <>", NewTable.TVersand.Columns.Name, "'Logistican'").Execute();
               }
               catch (Exception ex) {
                  Log.Warning(ex);
               }

               try {
                  alleVersandMoreId = this.wawi.Select<NewTable.TVersand>().Where(NewTable.TVersand.Columns.LieferscheinId, tVersand.Lieferschein).Where("[cName] <>", NewTable.TVersand.Columns.Name, "<>", string.Empty)
                                   .WhereRaw("[cName] <>", NewTable.TVersand.Columns.Name, "'Logistican'").Execute();
               }
               catch (Exception ex) {
                  Log.Warning(ex);
               }

               foreach (NewTable.TLieferscheinPos lieferscheinPos in this.wawi.Select<NewTable.TLieferscheinPos>().Where(NewTable.TLieferscheinPos.Columns.LieferscheinId, tVersand.Lieferschein).Execute()) {
                  NewTable.TBestellpos bestellPos = this.wawi.Select<NewTable.TBestellpos>().Where(NewTable.TBestellpos.Columns.Id, lieferscheinPos.BestellPos).ExecuteFirst();
                  if (bestellPos != null) {
                     NewTable.TArtikel tMasterArtikel = this.wawi.Select<NewTable.TArtikel>().Where(NewTable.TArtikel.Columns.Id, bestellPos.Artikel_kArtikel).ExecuteFirst();
                     // In the new layout, a bill of materials is found through the master
                     // article's bill-of-materials id, not through order-position rows. Each
                     // component's amount is again the delivery note amount times the component
                     // count.
                     if (tMasterArtikel != null && tMasterArtikel.Stueckliste > 0) {
                        List<TStueckliste> tBestellStuecklistes = this.wawi.Select<TStueckliste>().Where(TStueckliste.Columns.Id, tMasterArtikel.Stueckliste).Execute();
                        if (tBestellStuecklistes != null && tBestellStuecklistes.Count > 0) {
                           foreach(TStueckliste tBestellStueckliste in tBestellStuecklistes) {
                              NewTable.TArtikel tArtikel = this.wawi.Select<NewTable.TArtikel>().Where(NewTable.TArtikel.Columns.Id, tBestellStueckliste.Artikel).ExecuteFirst();
                              if (tArtikel != null) {
                                 Article article = NewTable.TArtikel.CreateMinimumArtikel(this.wawi,
                                                                                  this.unicorn,
                                                                                  this.Shop,
                                                                                  tArtikel,
                                                                                  new List<Sprache> { Sprache.Deutsch },
                                                                                  new List<Features>(), 1);

                                 labelInfo.Articles.Add(new LabelArticle {
                                    MaxPossibleAmount = Convert.ToInt32(lieferscheinPos.Anzahl) * Convert.ToInt32(tBestellStueckliste.Anzahl),
                                    LieferscheinPos = lieferscheinPos.Id,
                                    Artikel = article
                                 });
                              }
                           }
                        }
                     }
                     else {
                        NewTable.TArtikel tArtikel = this.wawi.Select<NewTable.TArtikel>().Where(NewTable.TArtikel.Columns.Id, bestellPos.Artikel_kArtikel).ExecuteFirst();
                        if (tArtikel != null) {
                           Article article = NewTable.TArtikel.CreateMinimumArtikel(this.wawi,
                                                                            this.unicorn,
                                                                            this.Shop,
                                                                            tArtikel,
                                                                            new List<Sprache> { Sprache.Deutsch },
                                                                            new List<Features>(), 1);
                           article.Preis = Convert.ToDecimal(bestellPos.VKNetto);

                           labelInfo.Articles.Add(new LabelArticle {
                              MaxPossibleAmount = Convert.ToInt32(lieferscheinPos.Anzahl), 
                              LieferscheinPos = lieferscheinPos.Id,
                              Artikel = article
                           });
                        }
                     }
                  }
               }

               // The new layout repeats the old delivery note path from here: subtract other
               // shipments, then fill whole amounts when only one shipment exists.
               labelInfo.ShowArticle = true;

               foreach (NewTable.TVersand tVersandsingle in alleVersandMoreId) {
                  if (tVersandsingle.Id != tVersand.Id) {
                     foreach (TVersandPos tVersandPos in this.wawi.Select<TVersandPos>().Where(TVersandPos.Columns.Versand, tVersandsingle.Id).Execute()) {
                        TLieferscheinPos tLieferscheinPos = this.wawi.Select<TLieferscheinPos>().Where(TLieferscheinPos.Columns.Id, tVersandPos.LieferscheinPos).ExecuteFirst();
                        TBestellpos tBestellpos = this.wawi.Select<TBestellpos>().Where(TBestellpos.Columns.Id, tLieferscheinPos.BestellPos).ExecuteFirst();
                        if (tBestellpos != null) {
                           try {
                              int index = labelInfo.Articles.FindIndex(art => art.Artikel.WawiId == tBestellpos.Artikel_kArtikel);
                              labelInfo.Articles[index].MaxPossibleAmount -= Convert.ToInt32(tVersandPos.Anzahl);
                           }
                           catch (Exception ex) {
                              Log.Warning(ex);
                           }
                        }
                     }
                  }
               }

               if (alleVersand.Count == 1) {
                  labelInfo.ShowArticle = false;

                  foreach (LabelArticle labelArticle in labelInfo.Articles) {
                     labelArticle.AmountInParcel = labelArticle.MaxPossibleAmount;
                  }
               }
               else {
                  labelInfo.ShowArticle = true;
               }
            }

            Log.Transaction("Retrieving all available parcel configurations");
            List<Parcel> parcelList = new List<Parcel>();
            // Every parcel type from the settings is offered and marked active. PictureId 2 to 12
            // selects the matching picture; any other value, including 0 or 1, gets the first
            // picture.
            foreach (Paket paket in this.shopSettings.LogisticanParcel) {
               Parcel parcel = new Parcel {
                  Active = true,
                  Height = paket.Height,
                  With = paket.With,
                  Length = paket.Length,
                  Weight = paket.Weight,
                  Description = paket.Description
               };

               switch (paket.PictureId) {
                  case 2:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket2;
                     break;
                  case 3:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket3;
                     break;
                  case 4:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket4;
                     break;
                  case 5:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket5;
                     break;
                  case 6:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket6;
                     break;
                  case 7:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket7;
                     break;
                  case 8:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket8;
                     break;
                  case 9:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket9;
                     break;
                  case 10:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket10;
                     break;
                  case 11:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket11;
                     break;
                  case 12:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket12;
                     break;
                  default:
                     parcel.Picture = Draderel.Common.Properties.Resources.paket1;
                     break;
               }
               parcelList.Add(parcel);
            }
            labelInfo.Parcels = parcelList.ToArray();

            // An empty parcel list in the settings stops the run, because the label needs at least
            // one parcel type.
            if (labelInfo.Parcels == null || labelInfo.Parcels.Count(p => p.Active) == 0) {
               this.OnError(ItemError.Logistican.ParcelNotFound.ToList(), onError, false);
               return;
            }

            // With one active parcel there is nothing to choose, so the parcel part of the dialog
            // is hidden.
            if (labelInfo.Parcels.Count(p => p.Active) == 1) {
               Log.Transaction("Only one Parcel is activated; option to set parcels not required");
               labelInfo.ShowParcel = false;
            }
            else {
               Log.Transaction("Multiple Parcels are active; option to set parcels is required");
               labelInfo.ShowParcel = true;
            }

            Log.Transaction("Retrieving label dialog data");
            labelInfo.ShowWeight   = this.shopSettings.LogisticanShowWeight;
            labelInfo.ClearWeight  = this.shopSettings.LogisticanClearWeight;

            // Without any dialog, the weight is computed here in grams. It is the extra weight
            // plus each shipped article's shipping weight (or article weight if unset) × amount,
            // rounded up. For example, 0.2 kg extra plus 3 × 0.25 kg gives 200 + 750 = 950. The
            // goods value adds each price × amount. Parcels are never Chosen here as built, so no
            // parcel weight is added.
            if (!labelInfo.ShowArticle && !labelInfo.ShowParcel) {
               labelInfo.Weight = Convert.ToInt32(labelInfo.Zusatzgewicht * 1000);
               labelInfo.Warenwert = decimal.Zero;

               foreach (LabelArticle article in labelInfo.Articles) {
                  if (article.AmountInParcel > 0) {
                     float gewicht = article.Artikel.VersandGewicht > 0 ? article.Artikel.VersandGewicht : article.Artikel.ArtikelGewicht;
                     gewicht *= 1000;
                     labelInfo.Weight += Convert.ToInt32(Math.Ceiling(gewicht * article.AmountInParcel));
                     labelInfo.Warenwert += article.Artikel.Preis * article.AmountInParcel;
                  }
               }

               foreach (Parcel parcel in labelInfo.Parcels) {
                  if (parcel.Chosen) {
                     labelInfo.Weight += parcel.Weight;
                  }
               }
            }

            Log.Transaction("Dialog info debug: Are some articles hidden? {0}", labelInfo.ShowArticle ? "Yes" : "No");
            Log.Transaction("Dialog info debug: Is the Logistican ContentTypeCode dialog hidden? {0}", labelInfo.ShowParcel ? "Yes" : "No");
            Log.Transaction("Dialog info debug: Is the weight dialog hidden? {0}", labelInfo.ShowWeight ? "Yes" : "No");

            // The dialog appears if any of articles, parcels or weight need input. Otherwise the
            // label info counts as complete without user input.
            if (labelInfo.ShowArticle || labelInfo.ShowParcel || labelInfo.ShowWeight) {
               Log.Transaction("Displaying dialog");
               this.ShowForm(ref labelInfo);
            }
            else {
               Log.Transaction("No options to set; creating label without dialog");
               labelInfo.WizardCompleted = true;
            }

            // A user abort marks the shipment as aborted and reports success without sound.
            // inProcess is still set here, so the finally block also resets the in-process mark.
            if (labelInfo.Aborted) {
               ULabel.SetAbort(this.unicorn, this.Shop, versandInfo.WawiId);
               this.OnSuccess(new object(), onSuccess, false);
               return;
            }

            // ReSharper disable once InvertIf
            if (labelInfo.WizardCompleted) {
               // With the minimum option on, lighter parcels are sent as 100 g: a computed 80 g
               // becomes 100, and 150 g stays.
               if (labelInfo.Weight < 100 && this.shopSettings.LogisticanSetWeightMinimum100Gramm) {
                  labelInfo.Weight = 100;
               }

		      // Opens the progress form whose send, receive, import and print states are updated
		      // step by step below.
		      FormApiCommunication.ShowForm();
               FormApiCommunication.SetSendState(ActionState.Wait);
               bool sent = false;
		      // The rest of DoWork depends on CreateLabel calling one of these callbacks before it
		      // returns. The success callback sets sent and clears inProcess, so the finally block
		      // keeps the in-process mark once a label exists. It also replaces labelInfo with the
		      // returned one, whose TrackingId, LabelUrl and amounts are used below.
		      this.CreateLabel(labelInfo, success => {
                  FormApiCommunication.SetSendState(ActionState.Success);

                  sent = true;
                  inProcess = false;
                  labelInfo = success;

               // For a cash-on-delivery label, the order is booked as paid: its paid date is set,
               // a payment row for NachnahmeWert with the order's payment type is inserted, a paid
               // entry is logged, and the order's total paid is set. A return inside this callback
               // only leaves the callback; sent is already true, so DoWork still continues with
               // the follow-up steps.
               if(labelInfo.IsNachnahme) {
                  try {
                     if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
                        TBestellung ownOrder = this.wawi.Select<TBestellung>().Where(TBestellung.Columns.Id, tBestellung_Id).ExecuteFirst();
                        if (ownOrder == null) {
                           this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError);
                           return;
                        }
                        
                        ownOrder.Bezahlt = DateTime.Now;

                        // The payment is booked by the user returned from
                        // TBenutzer.GetOrCreateUnicornBenutzer. The id values are converted to int
                        // to fit the payment row.
                        TZahlung payment = new TZahlung {
                           Datum = DateTime.Now,
                           Betrag = Convert.ToDecimal(success.NachnahmeWert),
                           Bestellung = Convert.ToInt32(ownOrder.Id),
                           Anzahlung = 0,
                           Hinweis = null,
                           KeinExport = 0,
                           SKRManuell = null,
                           Name = tZahlungsart_Name,
                           Zahlungsart = Convert.ToInt32(tZahlungsart_Id),
                           Benutzer = Convert.ToInt32(TBenutzer.GetOrCreateUnicornBenutzer(this.wawi).Id)
                        };

                        this.wawi.Insert(payment);

                        TLog.OrderSetPaid(this.wawi, bestellung, "Logistican");

                        this.wawi.Update(ownOrder).Execute();
                     }
                     else {
                        NewTable.TBestellung ownOrder = this.wawi.Select<NewTable.TBestellung>().Where(NewTable.TBestellung.Columns.Id, tBestellung_Id).ExecuteFirst();
                        if (ownOrder == null) {
                           this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError);
                           return;
                        }
                        
                        ownOrder.Bezahlt = DateTime.Now;

                        TZahlung payment = new TZahlung {
                           Datum = DateTime.Now,
                           Betrag = Convert.ToDecimal(success.NachnahmeWert),
                           Bestellung = Convert.ToInt32(ownOrder.Id),
                           Anzahlung = 0,
                           Hinweis = null,
                           KeinExport = 0,
                           SKRManuell = null,
                           Name = tZahlungsart_Name,
                           Zahlungsart = Convert.ToInt32(tZahlungsart_Id),
                           Benutzer = Convert.ToInt32(TBenutzer.GetOrCreateUnicornBenutzer(this.wawi).Id)
                        };

                        this.wawi.Insert(payment);

                        TLog.OrderSetPaid(this.wawi, bestellung, "Logistican");

                        this.wawi.Update(ownOrder).Execute();
                     }

                     // Updating the order totals has its own try, so a failure here is only logged
                     // verbosely and does not affect the booking above.
                     try {
                        Log.Info("Set order Nachnahme");
                     if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion) {
                        TBestellungEckDaten bestellungEckDaten = 
                           this.wawi.Select<TBestellungEckDaten>()
                               .Where(TBestellungEckDaten.Columns.BestellungId, tBestellung_Id)
                               .ExecuteFirst();

                        if (bestellungEckDaten == null) {
                           this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError);
                           return;
                        }

                        bestellungEckDaten.Zahlung = (float) success.NachnahmeWert;

                        this.wawi.Update(bestellungEckDaten).Execute();
                     }
                     else {
                        NewTable.TBestellungEckDaten bestellungEckDaten =
                           this.wawi.Select<NewTable.TBestellungEckDaten>()
                               .Where(NewTable.TBestellungEckDaten.Columns.BestellungId, tBestellung_Id)
                               .ExecuteFirst();

                        if (bestellungEckDaten == null) {
                           this.OnError(ItemError.Logistican.BestellungNotFound.ToList(), onError);
                           return;
                        }

                        bestellungEckDaten.Zahlung = (decimal) success.NachnahmeWert;

                        this.wawi.Update(bestellungEckDaten).Execute();
                     }
                     }
                     catch(Exception ex)
                     {
                        Log.Verbose(ex);
                     }
                  }
                  catch(Exception ex) {
                        Log.Warning(ex);
                  }
               }
		      }, errors=>{
                  FormApiCommunication.SetSendState(ActionState.Fail);
                  
                  StringBuilder allErrors = new StringBuilder();
                  
                  foreach (ItemError error in errors) {
                     allErrors.AppendLine(error.Message);

                  }
                  
                  Thread.Sleep(500);
                  FormApiCommunication.CloseForm();
                  this.OnError(new ItemError(allErrors.ToString(), false).ToList(), onError);
               });

               // Everything below runs only after a successful CreateLabel.
               if (sent) {
               FormApiCommunication.SetReceiveState(ActionState.Wait);
		      // Starts one year in the past. If no pickup setting matches, or the next-workday
		      // option has no day enabled, it stays there: no pickup thread request is made and
		      // the shipment date becomes the current time.
		      this.pickupDate = DateTime.Now.AddYears(-1);

		      switch (this.shopSettings.LogisticanPickup) {
		         case ShopSettings.LogisticanPickupEnum.Tomorrow:
		            this.pickupDate = DateTime.Today.AddDays(1);
		            break;
		         case ShopSettings.LogisticanPickupEnum.Today:
		            this.pickupDate = DateTime.Today;
		            break;
		         case ShopSettings.LogisticanPickupEnum.Overmorrow:
		            this.pickupDate = DateTime.Today.AddDays(2);
		            break;
		         case ShopSettings.LogisticanPickupEnum.NextWorkday:
		            List<DayOfWeek> workingDays = new List<DayOfWeek>();
		            if (this.shopSettings.LogisticanPickupNextMonday) workingDays.Add(DayOfWeek.Monday);
		            if (this.shopSettings.LogisticanPickupNextTuesday) workingDays.Add(DayOfWeek.Tuesday);
		            if (this.shopSettings.LogisticanPickupNextWednesday) workingDays.Add(DayOfWeek.Wednesday);
		            if (this.shopSettings.LogisticanPickupNextThursday) workingDays.Add(DayOfWeek.Thursday);
		            if (this.shopSettings.LogisticanPickupNextFriday) workingDays.Add(DayOfWeek.Friday);
		            if (this.shopSettings.LogisticanPickupNextSaturday) workingDays.Add(DayOfWeek.Saturday);

		            // Looks at the next six days, never today. For example, on a Friday with only
		            // Monday enabled, i = 3 gives Monday. Sunday is never in the list.
		            for (int i = 1; i < 7; i++) {
		               if (workingDays.Contains(DateTime.Today.AddDays(i).DayOfWeek)) {
		                  this.pickupDate = DateTime.Today.AddDays(i);
		                  break;
		               }
		            }

		            break;
		      }

		      // An express shipment is picked up today whenever any pickup date was found,
		      // whatever day the setting chose.
		      if (this.pickupDate >= DateTime.Today && labelInfo.Express) {
		         this.pickupDate = DateTime.Today;
		      }

		      // The pickup is requested on a background thread so that storing and printing do not
		      // wait for the carrier. Each failure retries one day later, then 2, 3, 4 and 6 days
		      // after the first date. The last attempt passes null as the day, and its failure is
		      // ignored.
		      // The thread works on this shipment's date, not on the field a next shipment sets.
		      DateTime pickupDate = this.pickupDate;
		      Thread pickup = new Thread(() => {
                  if (pickupDate >= DateTime.Today) {
                     this.RequestPickup(pickupDate, labelInfo, success => {
                        /* hier muss nix sein wir müssen nix machen */
                     }, fail => {
                        this.RequestPickup(pickupDate.AddDays(1), labelInfo,
                                     success => { }, fail2 => {
                                                        this.RequestPickup(pickupDate.AddDays(2), labelInfo,
                                                              success => {
                                                                 /* hier muss nix sein wir müssen nix machen */
                                                              },
                                                                     fail3 =>
                                                                     this.RequestPickup(
                                                                           pickupDate.AddDays(3), labelInfo,
                                                                           success => {
                                                                              /* hier muss nix sein wir müssen nix machen */
                                                                           }, fail4 =>
                                                                           this.RequestPickup(
                                                                              pickupDate.AddDays(4), labelInfo,
                                                                              success => {
                                                                                 /* hier muss nix sein wir müssen nix machen */
                                                                              }, fail5 =>
                                                                              this.RequestPickup(
                                                                                 pickupDate.AddDays(6), labelInfo,
                                                                                 success => {
                                                                                    /* hier muss nix sein wir müssen nix machen */
                                                                                 }, fail6 =>
                                                                                 this.RequestPickup(null, labelInfo,
                                                                                       success => {
                                                                                          /* hier muss nix sein wir müssen nix machen */
                                                                                       }, fail7 => {
                                                                                          /* hier muss nix sein wir müssen nix machen */
                                                                                       }))))); }); });
                  }
               });
               // The thread is started and not joined, so the steps below run while pickups are
               // still being requested.
               pickup?.Start();

               FormApiCommunication.SetReceiveState(ActionState.Success);

               FormApiCommunication.SetImportState(ActionState.Wait);

               try {
                  // A scheduled pickup date becomes the shipment's send date. If no pickup was
                  // scheduled, the current time is used.
                  tVersand.Versendet = this.pickupDate >= DateTime.Today ? this.pickupDate : DateTime.Now;

		         if (labelInfo.TrackingId.HasContent()) {
			         tVersand.IdentCode = labelInfo.TrackingId;
		         }

                  // A weight of 0 or less keeps the weight already stored on the shipment.
                  if (labelInfo.Weight > 0) {
                     tVersand.Gewicht = labelInfo.Weight;
                  }

			      this.wawi.Save(tVersand);

                  // Writes one shipment position per article with a positive amount in the parcel.
                  // The count query decides between insert and update for the pair of shipment and
                  // delivery note position. A failure for one article is logged and the loop goes
                  // on.
                  foreach (LabelArticle article in labelInfo.Articles) {
                     if (article.AmountInParcel > 0) {
                        TVersandPos versandPos = new TVersandPos {
                           Anzahl = article.AmountInParcel,
                           Versand = Convert.ToInt32(tVersand.Id),
                           LieferscheinPos = Convert.ToInt32(article.LieferscheinPos)
                        };

                        try {
                           if (this.wawi.AggregateFunction<TVersandPos>(0).Count().Where(TVersandPos.Columns.Versand, Convert.ToInt32(tVersand.Id)).
                              Where(TVersandPos.Columns.LieferscheinPos, Convert.ToInt32(article.LieferscheinPos)).ExecuteInt64() == 0) {
                              this.wawi.Insert(versandPos);
                           }
                           else {
                              this.wawi.Update(versandPos).Execute();
                           }
                        }
                        catch (Exception ex) {
                           Log.Warning(ex);
                        }
                     }
                  }

                  FormApiCommunication.SetImportState(ActionState.Success);

               }
               catch (Exception ex) {
                   // A failure while saving the shipment is shown on the import step and logged;
                   // printing still follows.
                   FormApiCommunication.SetImportState(ActionState.Fail);
                   Log.Warning(ex);
               }

               FormApiCommunication.SetPrintState(ActionState.Wait);
               string tmpFile = string.Empty;

               try {
                  // The label PDF is downloaded to a temporary file, and its folder is created if
                  // missing. A failed download is only logged; no file then exists and printing
                  // and cleanup are skipped.
                  tmpFile = UnicornEnvironment.GenerateUnicornTempFile(".pdf");
                  if (!Directory.Exists(Path.GetDirectoryName(tmpFile))) {
                     Directory.CreateDirectory(Path.GetDirectoryName(tmpFile));
                  }

                  try {
                     using (WebClient client = new WebClient { Proxy = ProxyUtils.DefaultProxy }) {
                        client.DownloadFile(labelInfo.LabelUrl, tmpFile);
                     }
                  }
                  catch (WebException ex) {
                     Log.Warning(ex);
                  }

                  if (File.Exists(tmpFile)) {
                     byte[] pdfFileContent = null;

                     try {
                        pdfFileContent = File.ReadAllBytes(tmpFile);
                     }
                     catch {
                        /* nur die Datei ist noch nicht da */
                     }

                     // Stores the PDF bytes with the shipment's label record. If reading the file
                     // failed, null is stored.
                     ULabel.SetPrint(this.unicorn, this.Shop, versandInfo.WawiId, pdfFileContent);

		            try {
				         // Either the default printer, or a printer chosen by the PDF page size
				         // from registry settings: A4, A5 or A6 each have their own key. Registry
				         // errors are ignored, and an empty printer name falls back to the default
				         // printer.
				         if (this.shopSettings.LogisticanUseDefaultPrinter) {
                           PdfUtils.Print(tmpFile);
				         }
				         else {
				            string printer = string.Empty;

				            PageSize size = PdfSize.Get(tmpFile);

				            try {
				               if (size == PageSize.A4) printer =
					               RegistryAccess.Get()["LogisticanStandardLabelPrinter"];

				               if (size == PageSize.A5) printer =
					               RegistryAccess.Get()["LogisticanA5LabelPrinter"];

				               if (size == PageSize.A6) printer =
					               RegistryAccess.Get()["LogisticanA6LabelPrinter"];
				            }
				            catch { }


               if (printer.HasContent()) {
					            PdfUtils.Print(tmpFile,printer);
				         }
				         else {
					         PdfUtils.Print(tmpFile);
				         }
				      }

                     // After a short pause, every running process named AcroRd32 is killed.
                     Thread.Sleep(500);
		               foreach (Process process in Process.GetProcessesByName("AcroRd32")) {
			               process.Kill();
		               }
				         FormApiCommunication.SetPrintState(ActionState.Success);
                     }
                     catch (Exception ex) {
                        Log.Warning(ex);
                        FormApiCommunication.SetPrintState(ActionState.Fail);
                        Thread.Sleep(500);
                     }

                     try {
                        // The temporary PDF is deleted whether or not printing worked; errors are
                        // ignored.
                        File.Delete(tmpFile);
                     }
                     catch { }

                     try {
                        // Once printed, the shipment is removed from the workstation export files
                        // so that it is no longer listed there. Errors are only logged.
                        if (this.shopSettings.LogisticanConsiderWorkstation) {
                           try {
                              //Delete workstation entry:
                              if (Directory.Exists(Path.GetDirectoryName(TAdressExportVorlage.WawiExportPfad)) && File.Exists(TAdressExportVorlage.WawiExportPfad)) {
                                 string content = File.ReadAllText(TAdressExportVorlage.WawiExportPfad);
                                 
                                 // Entries are removed the same way they were matched in the
                                 // workstation check: whole lines equal to the order number or
                                 // "_A" plus the delivery note number. The regex then drops blank
                                 // lines and any remaining carriage returns.
                                 content = Regex.Replace(content, "^" + Regex.Escape(bestellNr) + "\r?$", string.Empty, RegexOptions.Multiline);
                                 content = Regex.Replace(content, "^" + Regex.Escape("_A" + tLieferschein.LieferscheinNr) + "\r?$", string.Empty, RegexOptions.Multiline);

                                 content = Regex.Replace(content, @"^\s*$\n|\r", string.Empty, RegexOptions.Multiline);

                                 // What is left after the removals decides the file's fate: a
                                 // content of one character or less, for example a lone "\n",
                                 // deletes the file; anything longer is written back.
                                 if (content.Length <= 1) {
                                    File.Delete(TAdressExportVorlage.WawiExportPfad);
                                 }
                                 else {
                                    File.WriteAllText(TAdressExportVorlage.WawiExportPfad, content);
                                 }
                              }

                              // The WMS export file only exists on old wawi versions. It gets the
                              // same cleanup, but only for the order number.
                              if (TVersion.GetVersion(this.wawi, this.Shop) < JtlConnector.MinVersion && Directory.Exists(Path.GetDirectoryName(TExportVorlage.WmsExportPfad)) && File.Exists(TExportVorlage.WmsExportPfad)) {
                                 string content = File.ReadAllText(TExportVorlage.WmsExportPfad);
                                 
                                 // Only whole lines equal to the order number are removed,
                                 // matching the check that compared whole lines to it.
                                 content = Regex.Replace(content.Trim(), "^" + Regex.Escape(bestellNr) + "\r?$", string.Empty, RegexOptions.Multiline);

                                 content = Regex.Replace(content, @"^\s*$\n|\r", string.Empty, RegexOptions.Multiline);

                                 if (content.Length <= 1) {
                                    File.Delete(TExportVorlage.WmsExportPfad);
                                 }
                                 else {
                                    File.WriteAllText(TExportVorlage.WmsExportPfad, content);
                                 }
                              }
                           }
                           catch (Exception ex) {
                              Log.Warning(ex);
                           }
                        }
                     }
                     catch (Exception ex) {
                        Log.Warning(ex);
                     }
                  }

		         // The progress form is closed before the order is saved and success is reported.
		         FormApiCommunication.CloseForm();

                  try {
                     /*
                      * Check if the order already exists in the database.
                      * If it already exists, it keeps the old data for consistency reasons.
                      */

              		if (this.unicorn.AggregateFunction<UBestellung>(0).Count(UBestellung.Columns.Id).Where(UBestellung.Columns.BestellNr, bestellung.WawiId).ExecuteInt64() == 0) {
				         // Saves the order object built earlier, with its reference number, date
				         // and status, for the shop in unicorn.
				         UBestellung.Save(this.unicorn, this.Shop, bestellung);
				      }
                  }
                  catch (Exception ex) {
                     Log.Warning(ex);
                  }

                  // The only place where a sent label ends in success, with sound. The return
                  // skips the form closing at the end of the method.
                  this.OnSuccess(new object(), onSuccess, true);
                  return;
               }
               catch {
                  // An exception that reaches here from the printing section deletes the temporary
                  // file and pauses. Then DoWork ends without calling either callback.
                  try {
                     File.Delete(tmpFile);
                  }
                  catch { }
                  Thread.Sleep(500);
               }
               }
            }
         }
         catch (Exception ex) {
            // Any other exception is only logged; neither onSuccess nor onError is called for it.
            Log.Warning(ex);
         }
         finally {
            // Runs on every exit of the try, including the early returns. The mark is taken back
            // only while no label was sent.
            if (inProcess) {
               ExceptionUtils.DoCatched(() => ULabel.ResetInProcess(this.unicorn, this.Shop, versandInfo.WawiId));
            }
         }

         /* 
          * try to close that damn form
          */
         try {
		      // Closes the progress form on every path that did not return after success. Errors
		      // are ignored, for example when the form was never opened.
		      FormApiCommunication.CloseForm();
         }
         catch { }
      }

      /// <summary>
      /// The logistikers this connector can serve. DoWork refuses any shipment whose logistiker
      /// name is not in this list, so the empty base list lets no shipment through.
      /// </summary>
      public virtual List<ILogistiker> SupportedLogistikers() {
         return new List<ILogistiker>();
      }

      /// <summary>
      /// Subclasses send the label to the carrier here. They must call onSuccess with the completed
      /// LabelInfo, including LabelUrl and, if any, TrackingId, or call onError before returning.
      /// The base version calls neither, so DoWork treats the label as not sent.
      /// </summary>
      public virtual void CreateLabel(LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError) {
         /*
          * Send a Label.
          */
      }


      /// <summary>
      /// Subclasses report their carriers through the callbacks. The base version calls neither.
      /// </summary>
      public virtual void GetCarriers(Action<List<ILogistiker>> onSuccess, Action<List<ItemError>> onError) {
         /*
          * a list of carriers the software supports
          */
      }

      /// <summary>
      /// Subclasses order a pickup here. DoWork passes a concrete day for the first attempts and
      /// null for its last attempt. Its retries advance only when onError is called, so the base
      /// version, which calls neither callback, stops after the first request.
      /// </summary>
      public virtual void RequestPickup(DateTime? day, LabelInfo labelInfo, Action<LabelInfo> onSuccess, Action<List<ItemError>> onError) {
         /*
          * ordering a pickup for the packages
          */
      }

      /// <summary>
      /// Subclasses check the given credentials here. The base version accepts none and returns
      /// false.
      /// </summary>
      public virtual bool CheckCredentials(object credentials) {
         /*
          * Check if credentials are correct
          */
         return false;
      }
   }
}

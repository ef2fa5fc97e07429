/*
 * Flags articles from the Wawi database for synchronisation in the store reached through a default
 * DatabaseConnector, creating missing UArtikel records and setting Sync2Wawi_Need on existing
 * ones. DoWork first runs the optional category check, then writes a start time to the
 * ApplicationCron row with Id 1. Only when UpdatesCacheRight is set does it rebuild two helper
 * tables in the Wawi database from tartikel. OnlyQuickChanges picks the variation pass; otherwise
 * the row counts of the two helper tables choose between two anti-join passes. Each pass saves an
 * end time, and on success the helper tables are dropped at the end.
 */
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Functions;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Scheduler.Executor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Draderel.Scheduler.Tasks
{
    /// <summary>
    /// One instance runs with the two switches fixed at construction; DoWork reads both on every
    /// run.
    /// </summary>
    public class TaskDetectChangeCache : Task
    {
        /// <summary>
        /// When true, DoWork takes the variation pass and skips the count comparison entirely.
        /// </summary>
        public bool OnlyQuickChanges;
        /// <summary>
        /// Gates DetectCategoryChanges; when false that method does nothing.
        /// </summary>
        public bool KategorieChanges;

        /// <summary>
        /// Stores both switches as given; no other state is set up here.
        /// </summary>
        public TaskDetectChangeCache(bool onlyQuickChanges, bool kategorieChanges)
        {
            OnlyQuickChanges = onlyQuickChanges;
            KategorieChanges = kategorieChanges;
        }

        /// <summary>
        /// Returns 0 once the work finishes; any exception leaves through the rethrow below, so
        /// callers see failures as exceptions, not as a return code.
        /// </summary>
        protected override int DoWork()
        {
            try
            {
                #region Setup
                var unicorn = new DatabaseConnector();
                // If no settings row with Id 1 exists, the member accesses below throw a
                // NullReferenceException, which the catch passes on.
                var appSettings = unicorn.Get<ApplicationSettings>(x => x.Id == 1).FirstOrDefault();

                var API_LIVE = appSettings.MarketplaceSettings.FirstOrDefault(x => x.MarketplaceApiUrl == Vars.MarketplaceApiLiveUrl);
                var API_SANDBOX = appSettings.MarketplaceSettings.FirstOrDefault(x => x.MarketplaceApiUrl == Vars.MarketplaceApiSandboxUrl);
                #endregion

                // Runs before the start time is stamped, so a failing category check means no
                // start time is written for this run.
                DetectCategoryChanges();

                #region Füge  Zeit im UnicornCron ein.
                // The start time is saved before the UpdatesCacheRight check, so it is written
                // even when the interface check is switched off; the end time is only written
                // inside the three passes below.
                var appCron = unicorn.Get<Licence.ApplicationCron>(ac => ac.Id == 1).FirstOrDefault();
                appCron.SchedulerTaskDetectChangeCache = DateTime.Now;
                unicorn.Save(appCron);
                #endregion

                #region Überprüfe Schnittstelle
                // When this is false, no Wawi connection is made and no end time is saved.
                if (appSettings.UpdatesCacheRight == true)
                {
                    #region Setup
                    // Db Connector für Wawi auslesen
                    var wawi = new DatabaseConnector();
                    var appCronUpdate = wawi.Get<Licence.ApplicationCron>(ac => ac.Id == 1).FirstOrDefault();

                    // The shop is matched by the name held in the settings; its ShopId limits
                    // every UArtikel lookup below to this shop.
                    var wawiShop = unicorn.Get<WawiShop>(wx => wx.ShopName == appSettings.WawiKonfigShop).FirstOrDefault();

                    // ShopSettings auslesen
                    var shopSettings = unicorn.Get<ShopSettings>(shop => shop.ShopId == wawiShop.ShopId).FirstOrDefault();
                    // Connecting with WawiLogin points this second connector at the Wawi database,
                    // while the unicorn connector keeps its default target.
                    wawi.Connect(new WawiLogin());
                    #endregion

                    #region Temporäre Tabelle löschen
                    // Dropping first lets a run recover when an earlier run threw before the
                    // cleanup at the end, which would leave the table behind and make the
                    // following create fail.
                    wawi.Execute($@"drop table if exists change__cache");
                    #endregion
                    // Temporäre Tabelle erstellen
                    wawi.Execute($@"create table change__cache as select unicorn.id as arid FROM tartikel as unicorn where unicorn.cTyp = 'ART' OR unicorn.cTyp = 'BAR' order by id");
                    // change__updates gets the same treatment, holding the ids of all rows of type
                    // VARIATION.
                    wawi.Execute($@"drop table if exists change__updates");
                    wawi.Execute($@"create table change__updates as select unicorn.id as arid FROM tartikel as unicorn where unicorn.cTyp = 'VARIATION' order by id");

                    var cacheCount = wawi.Get<int>($@"select count(arid) from change__cache").FirstOrDefault();

                    // These two counts pick the branch; for example, 500 ART/BAR rows against 120
                    // VARIATION rows differ, so without OnlyQuickChanges the second pass runs.
                    var change_TB_Count_cache = wawi.Get<int>($@"select count(*) from change__cache").FirstOrDefault();
                    var change_TB_Count_updates = wawi.Get<int>($@"select count(*) from change__updates").FirstOrDefault();
                    #region QuickCheck = true (Sekündlich) NUR WAWI INTERN
                    // This switch is tested before the counts, so when it is set the count
                    // comparison never matters.
                    if (OnlyQuickChanges)
                    {
                        // The ids come from the table just built, so every VARIATION row is
                        // flagged on each quick run, with no comparison against an earlier state.
                        List<long> artikelIds = wawi.Get<long>($@"select arid from change__updates");

                        //Wenn der QuickCheck für Artikel/Varation Unterschiede zwischen Tabelle change__updates und Wawi meldet
                        if (artikelIds.Count > 0)
                        {
                            var currentCount = 1;
                            var maxCount = artikelIds.Count;

                            foreach (var artikelId in artikelIds)
                            {
                                // The lookup needs both the id and the shop, so a record with the
                                // same id under another shop counts as missing here and a new one
                                // is created.
                                var uArtikel = unicorn.Get<UArtikel>(x => x.Id == artikelId && x.Shop.ShopId == wawiShop.ShopId).FirstOrDefault();
                                if (uArtikel == null)
                                {
                                    #region Anlegen
                                    // Artikel/Variation Fehlt in Unicorn, muss neu angelegt werden, Update Flag setzen
                                    var uA = new UArtikel()
                                    {
                                        Id = (int)artikelId,
                                        Plattform = "Wird gesetzt, wenn Baraktikel/Grundartikel/Variation auf Link geht.",
                                        SyncWait2UTime = DateTime.Now,
                                        Sync2Wawi = true,
                                        Sync2Wawi_Need = true,
                                        Sync2Wawi_Queued = true,
                                        Shop = wawiShop
                                    };
                                    // A new record starts with Sync2Wawi, Sync2Wawi_Need and
                                    // Sync2Wawi_Queued all true and SyncWait2UTime set to now; the
                                    // long id is narrowed to int for the key.
                                    unicorn.Save(uA);
                                    #endregion
                                }
                                else
                                {
                                    #region Update
                                    // Artikel/Variation Existiert in Unicorn, muss aktualisiert werden, Update Flag setzen
                                    uArtikel.Sync2Wawi_Need = true;
                                    // An existing record only has Sync2Wawi_Need raised; its other
                                    // flags and fields are saved as they were loaded.
                                    unicorn.Save(uArtikel);
                                    #endregion
                                }
                                #region Fortschritt an Konsole ausgeben (in Prozent)
                                // Progress is printed on a pool thread and is not awaited. Lines
                                // can come out of order or after the loop has ended; each prints
                                // the share taken here, before the counter moves on.
                                // Integer division rounds down, for example 3 * 100 / 7 = 42.
                                // maxCount is at least 1 here, because the loop body only runs
                                // when the list has items.
                                var percent = currentCount * 100 / maxCount;
                                System.Threading.Tasks.Task.Run(() =>
                                {
                                    Console.WriteLine($"{percent}% ist erledigt.");
                                });
                                #endregion
                                // This increment must stay after the share is taken for the
                                // counter to start at 1.
                                currentCount++;
                            }
                        }
                        // Saves the whole appCron object loaded at the start again, with the end
                        // time now filled in next to the start time.
                        appCron.SchedulerTaskDetectChangeCache_End = DateTime.Now;
                        unicorn.Save(appCron);
                    }
                    #endregion
                    #region Fullcheck wenn Tabellen differenzen aufweisen
                    else if (change_TB_Count_cache != change_TB_Count_updates)
                    {
                        // The left join keeps only tartikel rows with no matching arid in
                        // change__cache, and lVaterID = 0 narrows that further. Since
                        // change__cache was filled just before from every ART and BAR row, the
                        // rows left are of other types or were added after that table was built.
                        List<long> artikelIds = wawi.Get<long>($@"select unicorn.id FROM tartikel as unicorn 
                                                            left join change__cache as uni ON unicorn.id = uni.arid 
                                                            where uni.arid IS NULL AND unicorn.lVaterID = 0 
                                                            order by unicorn.id");

                        // Counting starts at 1 so the last item reports 100%.
                        var currentCount = 1;
                        var maxCount = artikelIds.Count;
                        foreach (var artikelId in artikelIds)
                        {
                            var uArtikel = unicorn.Get<UArtikel>(x => x.Id == artikelId && x.Shop.ShopId == wawiShop.ShopId).FirstOrDefault();
                            if (uArtikel == null)
                            {
                                #region Anlegen
                                // Artikel/Variation oder Katalogartikel Fehlt in Unicorn, muss neu angelegt werden, Update Flag setzen
                                var uA = new UArtikel()
                                {
                                    Id = (int)artikelId,
                                    Plattform = "TESTETS",
                                    SyncWait2UTime = DateTime.Now,
                                    Sync2Wawi = true,
                                    Sync2Wawi_Need = true,
                                    Sync2Wawi_Queued = true,
                                    Shop = wawiShop
                                };
                                unicorn.Save(uA);
                                #endregion
                            }
                            else
                            {
                                #region Update
                                // Artikel/Variation oder Katalogartikel Existiert in Unicorn, muss aktualisiert werden, Update Flag setzen
                                uArtikel.Sync2Wawi_Need = true;
                                unicorn.Save(uArtikel);
                                #endregion
                            }
                            #region Fortschritt an Konsole ausgeben (in Prozent)
                            // Same reporting as the quick pass: with 4 ids the lines read 25, 50,
                            // 75 and 100. An empty list skips the loop, so a zero maxCount is
                            // never divided by.
                            var percent = currentCount * 100 / maxCount;
                            System.Threading.Tasks.Task.Run(() =>
                            {
                                Console.WriteLine($"{percent}% ist erledigt.");
                            });
                            #endregion
                            currentCount++;
                        }
                        // As in the quick pass, the end time is saved only after every id has been
                        // handled; an exception mid-loop leaves it unwritten.
                        appCron.SchedulerTaskDetectChangeCache_End = DateTime.Now;
                        unicorn.Save(appCron);
                    }
                    #endregion
                    #region FullCheck wenn Tabellen gleich sind (QuickCheck ist somit nicht nötig, da alle Artikel die seit der letzten Aktualisierung hinzugekommen sind nicht aktuell sind)
                    else // change__cache == change__updates
                    {
                        // Same anti-join as the other full pass, but also limited to cTyp ART or
                        // BAR, the same types change__cache was built from.
                        List<long> artikelIds = wawi.Get<long>($@"select unicorn.id FROM tartikel as unicorn 
                                                            left join change__cache as uni ON unicorn.id = uni.arid 
                                                            where uni.arid IS NULL AND unicorn.lVaterID = 0 AND (unicorn.cTyp = 'ART' OR unicorn.cTyp = 'BAR')
                                                            order by unicorn.id");

                        var currentCount = 1;
                        var maxCount = artikelIds.Count;
                        foreach (var artikelId in artikelIds)
                        {
                            // Same shop-bound lookup as in the other passes; create or flag
                            // follows the same rules.
                            var uArtikel = unicorn.Get<UArtikel>(x => x.Id == artikelId && x.Shop.ShopId == wawiShop.ShopId).FirstOrDefault();
                            if (uArtikel == null)
                            {
                                #region Anlegen
                                // Artikel/Variation oder Katalogartikel Fehlt in Unicorn, muss neu angelegt werden, Update Flag setzen
                                var uA = new UArtikel()
                                {
                                    Id = (int)artikelId,
                                    Plattform = "TESTETS2",
                                    SyncWait2UTime = DateTime.Now,
                                    Sync2Wawi = true,
                                    Sync2Wawi_Need = true,
                                    Sync2Wawi_Queued = true,
                                    Shop = wawiShop
                                };
                                unicorn.Save(uA);
                                #endregion
                            }
                            else
                            {
                                #region Update
                                // Artikel/Variation oder Katalogartikel Existiert in Unicorn, muss aktualisiert werden, Update Flag setzen
                                uArtikel.Sync2Wawi_Need = true;
                                unicorn.Save(uArtikel);
                                #endregion
                            }
                            #region Fortschritt an Konsole ausgeben (in Prozent)
                            // Integer percentage as above, for example 2 * 100 / 3 = 66.
                            var percent = currentCount * 100 / maxCount;
                            System.Threading.Tasks.Task.Run(() =>
                            {
                                Console.WriteLine($"{percent}% ist erledigt.");
                            });
                            #endregion
                            currentCount++;
                        }
                        // Stamps the end time for this pass the same way as the other two.
                        appCron.SchedulerTaskDetectChangeCache_End = DateTime.Now;
                        unicorn.Save(appCron);
                    }
                    #endregion

                    // Temporäre Tabelle löschen
                    wawi.Execute($@"drop table if exists change__cache");
                    // Temporäre Tabelle2 löschen
                    wawi.Execute($@"drop table if exists change__updates");
                }
                #endregion
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; the temporary tables are not
                // dropped on this path, which the drop at the start of the next run handles.
                throw;
            }

            // Reached only when nothing threw, whichever branch ran.
            return 0;
        }

        /// <summary>
        /// Uses its own pair of connectors, separate from the ones in DoWork, and reads the same
        /// settings, shop and shop settings again.
        /// </summary>
        private void DetectCategoryChanges()
        {
            #region Überprüfe EntryDate Kategorie
            // When KategorieChanges is false the whole method is skipped, and DoWork continues as
            // normal.
            if (KategorieChanges == true)
            {
                try
                {
                    #region Setup
                    var unicorn = new DatabaseConnector();
                    var appSettings = unicorn.Get<ApplicationSettings>(x => x.Id == 1).FirstOrDefault();

                    // Db Connector für Wawi auslesen
                    var wawi = new DatabaseConnector();
                    // As in DoWork, only the second connector is pointed at the Wawi database;
                    // unicorn keeps its default target.
                    wawi.Connect(new WawiLogin());

                    var wawiShop = unicorn.Get<WawiShop>(wx => wx.ShopName == appSettings.WawiKonfigShop).FirstOrDefault();

                    // ShopSettings auslesen
                    var shopSettings = unicorn.Get<ShopSettings>(shop => shop.ShopId == wawiShop.ShopId).FirstOrDefault();
                    #endregion
                    #region Überprüfe EntryDate Kategorien
                    // Loads every Kategorie from the local store; the list is only counted below.
                    var kategories = unicorn.Get<Kategorie>().ToList();
                    var currentCount = 0;
                    int maxCount = kategories.Count();
                    #region Sichteingabe der Kategorieanzahl von der WaWi
                    // Counts tkategorie rows with kParent = 0 that have no row in
                    // tkategoriesichtbarkeit, for the language and customer group chosen in the
                    // shop settings. Both WawiId values are written straight into the SQL text.
                    var kategorieCounts = wawi.Get<long>($@"SELECT count(k.kKategorie) FROM tkategorie as k
                                                    LEFT JOIN tkategoriesprache as ks on k.kKategorie = ks.kKategorie
                                                    LEFT JOIN tkategoriesichtbarkeit as kc on k.kKategorie = kc.kKategorie
                                                    WHERE kSprache = {shopSettings.SelectedWawiLanguage.WawiId} AND kKundengruppe = {shopSettings.SelectedKundenGruppe.WawiId} AND kc.kKategorie IS NULL AND kParent = 0");
                    // Only when that count is above zero is the matching query run with the
                    // columns loaded.
                    if (kategorieCounts.FirstOrDefault() > 0)
                    {
                        #region Neue Eingaben zählen
                        // Uses the same filter as the count above and maps each row to UKategorie,
                        // with the category name taken from tkategoriesprache as Name.
                        wawi.Get<UKategorie>($@"SELECT k.*, ks.cName as Name FROM tkategorie as k
                                                    LEFT JOIN tkategoriesprache as ks on k.kKategorie = ks.kKategorie
                                                    LEFT JOIN tkategoriesichtbarkeit as kc on k.kKategorie = kc.kKategorie
                                                    WHERE kSprache = {shopSettings.SelectedWawiLanguage.WawiId} AND kKundengruppe = {shopSettings.SelectedKundenGruppe.WawiId} AND kc.kKategorie IS NULL AND kParent = 0");
                        #endregion
                    }
                    #endregion
                    // Walks the local category list and raises currentCount once per entry, so it
                    // ends equal to maxCount.
                    foreach (var kat in kategories)
                    {
                        currentCount++;
                    }
                    #endregion
                }
                catch (Exception)
                {
                    // Rethrows unchanged, so a failure here stops DoWork before the start time is
                    // stamped.
                    throw;
                }

            }
            #endregion
        }
    }
}

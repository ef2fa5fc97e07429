/*
 * Finds each shop's sync records that point at articles or pictures the wawi no longer has, and
 * deletes them. DoWork walks every shop in the unicorn database. For each one, CheckShop compares
 * that shop's UArtikel and ArtikelBild rows against id sets read from the wawi's tArtikel and
 * tArtikelPict tables. The resulting CheckResult holds the findings as dictionary keys with a
 * per-status counter, and Delete needs only those keys. Checking and deleting run shop by shop, so
 * each shop's rows are removed before the next shop is checked.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Common.Database;
using Draderel.Common.Logging;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Scheduler.Executor;
using Draderel.Utils;
using Draderel.Wawi;

namespace Draderel.Scheduler.Tasks
{
    // ReSharper disable once ClassCanBeSealed.Global
    public class TaskDetectGhosts : Task
    {
        /// <summary>
        /// Status texts stored as the error dictionaries' values, and used as keys of the
        /// per-status counters.
        /// </summary>
        public const string ArtikelFehlt = "Artikel nicht mehr in der Wawi";
        public const string BildFehlt = "Bild nicht mehr in der Wawi";

        /// <summary>
        /// Checks every shop and deletes what no longer matches the wawi; returns how many records
        /// were found.
        /// </summary>
        protected override int DoWork()
        {
            var unicorn = new DatabaseConnector();
            int found = 0;
            foreach (UShop uShop in unicorn.Get<UShop>())
            {
                CheckResult result = CheckShop(unicorn, uShop);
                // The return total adds entries from all three error dictionaries, while the
                // logged ghost figure on the next line adds only the article and picture ones.
                found += result.ArtikelErrors.Count + result.ArtikelBildErrors.Count + result.UArtikelBildErrors.Count;
                Log.Info("Shop {0}: {1} articles, {2} pictures checked, {3} ghosts", uShop.ShopId, result.ArtikelCount, result.ArtikelBildCount, result.ArtikelErrors.Count + result.ArtikelBildErrors.Count);
                // Runs right after this shop's check, so it deletes exactly what that check found.
                Delete(unicorn, uShop, result);
            }
            return found;
        }

        /// <summary>
        /// The shop's sync records whose wawi article is gone, and its pictures whose wawi picture
        /// is gone.
        /// </summary>
        public static CheckResult CheckShop(DatabaseConnector unicorn, UShop shop)
        {
            var result = new CheckResult();
            // Each call opens its own wawi connection and reads both full id tables again, once
            // per shop.
            var wawi = new DatabaseConnector();
            wawi.Connect(new WawiLogin());
            var artikelIds = new HashSet<long>(wawi.Get<long>("SELECT [kArtikel] FROM [tArtikel]"));
            var bildIds = new HashSet<long>(wawi.Get<long>("SELECT [kArtikelPict] FROM [tArtikelPict]"));
            // Both tables are loaded into hash sets and the connection is closed before the
            // unicorn rows are walked, so each existence test is a set lookup rather than a query.
            wawi.Disconnect();

            // Rows with no Shop are skipped and are neither counted nor checked.
            foreach (UArtikel uArtikel in unicorn.Get<UArtikel>(x => x.Shop != null && x.Shop.ShopId == shop.ShopId))
            {
                result.ArtikelCount++;
                if (!artikelIds.Contains(uArtikel.Id))
                    result.SetError(new Artikel { WawiId = uArtikel.Id }, ArtikelFehlt);
            }
            foreach (ArtikelBild bild in unicorn.Get<ArtikelBild>(x => x.ShopId == shop.ShopId))
            {
                result.ArtikelBildCount++;
                // A missing picture is keyed on the pair of its article and the picture row, so
                // Delete can reach the picture through Item2.
                if (!bildIds.Contains(bild.Id))
                    result.SetError(new Artikel { WawiId = bild.ArtikelId }, bild, BildFehlt);
            }
            return result;
        }

        /// <summary>
        /// Deletes the shop's records that the check found.
        /// </summary>
        public static void Delete(DatabaseConnector unicorn, UShop shop, CheckResult result)
        {
            foreach (Artikel artikel in result.ArtikelErrors.Keys)
                unicorn.Execute("DELETE FROM [UArtikel] WHERE [Id] = @p0 AND [ShopNr] = @p1", artikel.WawiId, shop.ShopId);
            // Pictures are removed by Id alone, while UArtikel rows are also limited to the shop's
            // ShopNr.
            foreach (Tuple<Artikel, ArtikelBild> bild in result.ArtikelBildErrors.Keys)
                unicorn.Execute("DELETE FROM [ArtikelBild] WHERE [Id] = @p0", bild.Item2.Id);
            foreach (Tuple<Artikel, UArtikel> uArtikel in result.UArtikelBildErrors.Keys)
                unicorn.Execute("DELETE FROM [UArtikel] WHERE [Id] = @p0 AND [ShopNr] = @p1", uArtikel.Item2.Id, shop.ShopId);
        }

        /// <summary>
        /// Collects one shop's findings: counts of checked rows, error entries keyed by the
        /// affected records, and how many times each status was reported.
        /// </summary>
        public class CheckResult
        {
            public int ArtikelCount { get; set; }
            public int ArtikelBildCount { get; set; }
            public int UArtikelBildCount { get; set; }
            public Dictionary<string, int> ArtikelErrorCount { get; private set; }
            public Dictionary<string, int> ArtikelBildErrorCount { get; private set; }
            public Dictionary<string, int> UArtikelBildErrorCount { get; private set; }
            private int fakeWawiId = 0;



            public Dictionary<Artikel, string> ArtikelErrors { get; private set; }

            public Dictionary<Tuple<Artikel, ArtikelBild>, string> ArtikelBildErrors { get; private set; }

            public Dictionary<Tuple<Artikel, UArtikel>, string> UArtikelBildErrors { get; private set; }

            public CheckResult()
            {
                this.ArtikelErrorCount = new Dictionary<string, int>();
                this.ArtikelBildErrorCount = new Dictionary<string, int>();
                this.UArtikelBildErrorCount = new Dictionary<string, int>();
                this.ArtikelErrors = new Dictionary<Artikel, string>();
                this.ArtikelBildErrors = new Dictionary<Tuple<Artikel, ArtikelBild>, string>();
                this.UArtikelBildErrors = new Dictionary<Tuple<Artikel, UArtikel>, string>();
            }
            public void SetError(Artikel artikel, string status)
            {
                // Only the first status for a key is kept, but the counter below rises on every
                // call: two BildFehlt calls for the same key leave one dictionary entry and a
                // count of 2.
                if (!this.ArtikelErrors.ContainsKey(artikel))
                    this.ArtikelErrors.Add(artikel, status);

                if (this.ArtikelErrorCount.ContainsKey(status))
                {
                    this.ArtikelErrorCount[status]++;
                    return;
                }

                this.ArtikelErrorCount.Add(status, 1);
            }

            /// <summary>
            /// Tuple keys compare by their two components, so a new tuple built from equal items
            /// finds an existing entry.
            /// </summary>
            public void SetError(Artikel artikel, ArtikelBild artikelBild, string status)
            {
                if (!this.ArtikelBildErrors.ContainsKey(new Tuple<Artikel, ArtikelBild>(artikel, artikelBild)))
                    this.ArtikelBildErrors.Add(new Tuple<Artikel, ArtikelBild>(artikel, artikelBild), status);

                if (this.ArtikelBildErrorCount.ContainsKey(status))
                {
                    this.ArtikelBildErrorCount[status]++;
                    return;
                }

                this.ArtikelBildErrorCount.Add(status, 1);
            }

            /// <summary>
            /// Same rules as the other overloads, writing to UArtikelBildErrors and its counter.
            /// </summary>
            public void SetError(Artikel artikel, UArtikel uArtikelBild, string status)
            {
                if (!this.UArtikelBildErrors.ContainsKey(new Tuple<Artikel, UArtikel>(artikel, uArtikelBild)))
                    this.UArtikelBildErrors.Add(new Tuple<Artikel, UArtikel>(artikel, uArtikelBild), status);

                if (this.UArtikelBildErrorCount.ContainsKey(status))
                {
                    this.UArtikelBildErrorCount[status]++;
                    return;
                }

                this.UArtikelBildErrorCount.Add(status, 1);
            }
        }
    }
}

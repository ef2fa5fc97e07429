/*
 * Creates missing sync records in the unicorn database for wawi articles that a shop does not
 * track yet. DoWork reads the wawi's article ids in ascending order and keeps those that
 * ModuloSplit accepts for this worker's id and max. For each shop it passes them to Check, first
 * narrowing them through CheckShops when useShopInsteadOfTrigger is set. Check builds the set of
 * ids the shop already tracks and saves a new UArtikel, flagged for sync, for each article outside
 * it. A static lock makes the DoWork calls of all instances run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using Draderel.Common.Database;
using Draderel.Frontend.Addon;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Scheduler.Executor;
using Draderel.Utils;
using Draderel.Wawi;

namespace Draderel.Scheduler.Tasks
{
    public class TaskDetectUntrackedArtikel : Task
    {
        private readonly int id;
        private readonly int max;
        private bool useShopInsteadOfTrigger;
        /// <summary>
        /// Static, so it is shared by every instance, whatever its id and max.
        /// </summary>
        private static readonly object workerLock = new object();

        public TaskDetectUntrackedArtikel(int id, int max, bool useShopInsteadOfTrigger)
        {
            this.id = id;
            this.max = max;
            this.useShopInsteadOfTrigger = useShopInsteadOfTrigger;
        }

        /// <summary>
        /// Takes this worker's share of the wawi articles (ids split by id and max) and gives every
        /// one without a sync record in a shop a new one; returns how many were made.
        /// </summary>
        protected override int DoWork()
        {
            lock (workerLock)
            {
                var unicorn = new DatabaseConnector();
                var wawi = new DatabaseConnector();
                wawi.Connect(new WawiLogin());
                var split = new ModuloSplit(id, max);
                List<long> artikelIds = wawi.Get<long>("SELECT [kArtikel] FROM [tArtikel] ORDER BY [kArtikel]").Where(split.Contains).ToList();
                int created = 0;
                foreach (UShop uShop in unicorn.Get<UShop>())
                {
                    // In this mode the shop's ShopSettings is looked up, and a shop without
                    // settings adds nothing.
                    if (useShopInsteadOfTrigger)
                        created += CheckShops(wawi, unicorn, uShop, unicorn.Get<ShopSettings>(s => s.ShopId == uShop.ShopId).FirstOrDefault(), artikelIds);
                    else
                        created += Check(wawi, unicorn, uShop, artikelIds);
                }
                wawi.Disconnect();
                return created;
            }
        }

        /// <summary>
        /// A shop with settings checks only the articles the wawi assigns to it (tArtikelShop).
        /// </summary>
        private int CheckShops(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, ShopSettings shopSettings, IEnumerable<long> artikelIds)
        {
            if (shopSettings == null)
                return 0;
            var assigned = new HashSet<long>(wawi.Get<long>("SELECT [kArtikel] FROM [tArtikelShop] WHERE [kShop] = @p0", shop.ShopId));
            // The filter keeps the ascending order of artikelIds and drops articles the wawi does
            // not assign to this shop.
            return Check(wawi, unicorn, shop, artikelIds.Where(assigned.Contains));
        }

        /// <summary>
        /// Creates a sync record, flagged for sync, for each article the shop has none of.
        /// </summary>
        private int Check(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, IEnumerable<long> artikelIds)
        {
            // Tracked ids are widened to long so they match the wawi ids they are compared
            // against.
            var tracked = new HashSet<long>(unicorn.Get<UArtikel>(x => x.Shop != null && x.Shop.ShopId == shop.ShopId).Select(x => (long)x.Id));
            // Reuses the shop's existing WawiShop row, or else uses a new object that carries only
            // the ShopId.
            WawiShop wawiShop = unicorn.Get<WawiShop>(x => x.ShopId == shop.ShopId).FirstOrDefault() ?? new WawiShop { ShopId = shop.ShopId };
            int created = 0;
            foreach (long artikelId in artikelIds.Where(i => !tracked.Contains(i)))
            {
                // The wawi id is narrowed to int for UArtikel.Id, and the record is stamped with
                // local time.
                unicorn.Save(new UArtikel
                {
                    Id = (int)artikelId,
                    SyncWait2UTime = DateTime.Now,
                    Sync2Wawi = true,
                    Sync2Wawi_Need = true,
                    Sync2Wawi_Queued = true,
                    Shop = wawiShop
                });
                created++;
            }
            return created;
        }

        /// <summary>
        /// Every instance equals any object and every hash is 0, so a hash-based collection holds
        /// at most one of these tasks.
        /// </summary>
        public override bool Equals(object obj)
        {
            return true;
        }

        public override int GetHashCode()
        {
            return 0;
        }
    }
}

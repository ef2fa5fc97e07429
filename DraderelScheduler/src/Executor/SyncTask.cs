/*
 * Base class for scheduler tasks that work for one shop, optionally on one share of ids given by a
 * ModuloSplit. The constructors store the shop settings and the split, and the create and destroy
 * hooks do nothing. Equality combines the runtime type, shop id and split so that the same kind of
 * job for the same shop and share counts as one task.
 */
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Frontend.Addon;
using Draderel.Repository;

namespace Draderel.Scheduler.Executor
{
    public abstract class SyncTask : Task
    {
        protected readonly ModuloSplit split;
        protected readonly DatabaseConnector wawi;
        protected readonly DatabaseConnector unicorn;
        protected readonly DatabaseConnector licence;
        protected readonly ShopSettings shopSettings;

        protected override System.Type TypeLock { get
        {
            return null;
        } }

        protected SyncTask(UShop shop, ShopSettings shopSettings) : base(shop)
        {
            this.shopSettings = shopSettings;
        }

        /// <summary>
        /// Chains to the shorter constructor, so the settings are stored before the split; without
        /// a split the field stays null.
        /// </summary>
        protected SyncTask(UShop shop, ShopSettings shopSettings, ModuloSplit split) : this(shop, shopSettings)
        {
            this.split = split;
        }

        public override void OnCreate()
        {
        }

        public override void OnDestroy()
        {
        }

        /// <summary>
        /// Equal to a task of the same class for the same shop and the same share of ids.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as SyncTask;
            // Example: two tasks of one class for shop 5 with split Id 1 and Max 4 are equal,
            // while Id 2 and Max 4 is not; two tasks without a split also match, since both sides
            // yield null.
            return other != null && other.GetType() == GetType() && other.shop?.Id == shop?.Id
                && other.split?.Id == split?.Id && other.split?.Max == split?.Max;
        }

        public override int GetHashCode()
        {
            // Only the shop id feeds the hash, so tasks that differ only by split share a hash
            // while equal tasks still agree; a null shop hashes to 0.
            return shop?.Id ?? 0;
        }
    }
}

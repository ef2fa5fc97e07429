using System.Collections.Generic;
using System.Security.Policy;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Interface;
using Draderel.Marketplace;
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
        /// Shared across all instances because it is static, so it serializes work over every task
        /// of this type.
        /// </summary>
        private static readonly object workerLock = new object();

        /// <summary>
        /// id and max are fixed for the task's lifetime; the shop-versus-trigger choice is stored
        /// in a non-readonly field.
        /// </summary>
        public TaskDetectUntrackedArtikel(int id, int max, bool useShopInsteadOfTrigger)
        {
            this.id = id;
            this.max = max;
            this.useShopInsteadOfTrigger = useShopInsteadOfTrigger;
        }

        protected override int DoWork()
        {
            return 0;
        }

        private int CheckShops(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, ShopSettings shopSettings, IEnumerable<long> artikelIds)
        {
            return 0;
        }

        private int Check(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, IEnumerable<long> artikelIds)
        {
            return 0;
        }

        /// <summary>
        /// Every instance compares equal to every other, with a constant hash code, so collections
        /// keyed on this task treat all instances as one.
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

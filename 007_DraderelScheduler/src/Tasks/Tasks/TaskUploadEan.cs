using System;
using System.Collections.Generic;
using System.Linq;
using Draderel.Backend.BackupManager;
using Draderel.Common.Database;
using Draderel.Common.Database.Other;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.FileTransfer;
using Draderel.Frontend.Addon;
using Draderel.Frontend.Common.ShopConnector;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace;
using Draderel.Marketplace.ArticleUploadProperties;
using Draderel.Marketplace.Hitmeister;
using Draderel.Repository;
using Draderel.Scheduler.Executor;
using Draderel.Scheduler.Other;
using Draderel.UtilsInternal;
using Draderel.Wawi.JTL.NewTable;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Scheduler.Tasks.Tasks
{
    public class TaskUploadEan : Draderel.Scheduler.Executor.Task
    {

        /// <summary>
        /// Only the queue entry with TaskId 0 for this shop is changed. With no such entry nothing
        /// happens. Each call appends the job and a comma, even if the job is already listed.
        /// </summary>
        private void SetJob(DatabaseConnector unicorn, UShop shop, string job)
        {
            var taskWarteschlange = unicorn.Repository<TUnicornTaskWarteschlange>().FirstOrDefault(i => i.ShopId == shop.Id && i.TaskId == 0);
            if (taskWarteschlange == null) return;
            taskWarteschlange.Attribut += job + ",";
            unicorn.Repository<TUnicornTaskWarteschlange>().Update(taskWarteschlange);
        }

        public override void DeleteJob()
        {
        }

        private static int CSVLIMIT = 350;

        protected override int DoWork()
        {
            return 0;
        }

        /// <summary>
        /// Returns null when LoadArticle finds no article, and the attributes are then not cleaned.
        /// </summary>
        public static Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Draderel.Wawi.JTL.NewTable.TArtikel tArtikel, int maxPictures)
        {
            //Umwandeln in ein Interface Artikel
            Artikel artikel = new ShopConnectorUnicornAction(wawi, unicorn, shop.ShopLand).LoadArticle(tArtikel, shop.Userid);
            if (artikel == null)
                return artikel;
            //Sonderzeichenbereinigung, etc
            artikel.BereinigeAttribute();
            return artikel;
        }

        public static Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikel2 tArtikel)
        {
            // Always loads at most 10 pictures.
            return CreateArtikel(wawi, unicorn, shop, tArtikel, 10);
        }

        private static Artikel Prepare(DatabaseConnector wawi, ShopSettings shopSettings, string licenceKey, Artikel artikel, UShop uShop, ApplicationSettings appSettings)
        {
            return artikel;
        }

        private static IEnumerable<string> CreateCsvHeader(HashSet<string> properties, int imageCount)
        {
            return null;
        }

        /// <summary>
        /// Values are matched to column names by position, so the j-th entry of properties must
        /// name the j-th value of the collection. Nulls become empty cells, strings are wrapped in
        /// quotes, and other values use a dot instead of a comma as decimal mark.
        /// </summary>
        private static IEnumerable<string> ArtikelToCsv(Artikel artikel, HashSet<string> properties, ShopSettings shopSettings, int imageCount)
        {
            var unicornArtikelBase = artikel.Transform();

            // Each cell is padded to the longer of the column's maximum value length and its name,
            // plus two spaces. For example, a name of 5 characters and a maximum of 12 gives a
            // width of 14.
            IEnumerable<string> coll = unicornArtikelBase.ToColletion().
                Select(i => i == null ? "" : !(i is string) ? i.ToString().Replace(",", ".") : "\"" + i + "\"").
                Select((i, j) => i.PadRight(Math.Max(UArtikel.GetMaximumStringLength(properties.ElementAt(j)).Length, properties.ElementAt(j).Length) + 2, ' '));

            return coll;
        }
    }
}

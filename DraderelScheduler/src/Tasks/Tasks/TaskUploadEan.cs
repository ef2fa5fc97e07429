/*
 * Builds EAN CSV files from wawi articles and uploads them by FTP, for one shop or, when none is
 * set, for every shop. DoWork loads each wawi article through CreateArtikel, keeps those that
 * Prepare lets through, cuts them into chunks of CSVLIMIT and writes a padded header plus one
 * padded line per article. Each file is sent by Upload and then named in the shop's queue entry by
 * SetJob. The header and rows share one property set, so their columns line up by position and
 * width.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Other;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Settings;
using Draderel.Frontend.Addon;
using Draderel.Frontend.Common.ShopConnector;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Repository;
using Draderel.Scheduler.Executor;
using Draderel.Wawi.JTL.NewTable;
using Draderel.Wawi.JTL.Table;

namespace Draderel.Scheduler.Tasks.Tasks
{
    public class TaskUploadEan : Draderel.Scheduler.Executor.Task
    {

        private void SetJob(DatabaseConnector unicorn, UShop shop, string job)
        {
            // Only the first queue entry of this shop with TaskId 0 takes the name; without one
            // the file is uploaded but not recorded.
            var taskWarteschlange = unicorn.Repository<TUnicornTaskWarteschlange>().FirstOrDefault(i => i.ShopId == shop.Id && i.TaskId == 0);
            if (taskWarteschlange == null) return;
            // Names accumulate with a trailing comma, e.g. "ean_3_1.csv,ean_3_2.csv,".
            taskWarteschlange.Attribut += job + ",";
            unicorn.Repository<TUnicornTaskWarteschlange>().Update(taskWarteschlange);
        }

        public override void DeleteJob()
        {
        }

        private static int CSVLIMIT = 350;

        /// <summary>
        /// For every shop whose settings name an FTP folder: the wawi articles with an EAN as CSV
        /// files of at most CSVLIMIT articles each, uploaded there, each file noted as a job of the
        /// shop's queue entry. Returns how many articles were uploaded.
        /// </summary>
        protected override int DoWork()
        {
            var unicorn = new DatabaseConnector();
            var wawi = new DatabaseConnector();
            wawi.Connect(new WawiLogin());
            ApplicationSettings appSettings = unicorn.Get<ApplicationSettings>(x => x.Id == 1).FirstOrDefault();
            int uploaded = 0;
            foreach (UShop uShop in shop == null ? unicorn.Get<UShop>() : new List<UShop> { shop })
            {
                ShopSettings shopSettings = unicorn.Get<ShopSettings>(s => s.ShopId == uShop.ShopId).FirstOrDefault();
                if (shopSettings == null || !shopSettings.EanFtpUrl.HasContent())
                    continue;
                // Every wawi article is loaded and converted before any file is written, so the
                // whole list is held in memory.
                List<Artikel> artikel = wawi.Get<TArtikel2>()
                    .Select(t => Prepare(wawi, shopSettings, appSettings?.Token, CreateArtikel(wawi, unicorn, uShop, t), uShop, appSettings))
                    .Where(a => a != null).ToList();
                // Header and rows both enumerate this one set, so column j of a row lines up with
                // header column j.
                var properties = new HashSet<string>(UArtikel.CsvProperties);
                // Example: 800 articles give parts 0, 1 and 2 with 350, 350 and 100 articles, in
                // files _1 to _3; with no articles no file is written.
                for (int part = 0; part * CSVLIMIT < artikel.Count; part++)
                {
                    List<Artikel> chunk = artikel.Skip(part * CSVLIMIT).Take(CSVLIMIT).ToList();
                    var lines = new List<string> { string.Join(";", CreateCsvHeader(properties, 0)) };
                    lines.AddRange(chunk.Select(a => string.Join(";", ArtikelToCsv(a, properties, shopSettings, 0))));
                    string file = "ean_" + uShop.ShopId + "_" + (part + 1) + ".csv";
                    // Lines end with CRLF, and the file ends with one too.
                    Upload(shopSettings, file, string.Join("\r\n", lines) + "\r\n");
                    // The job is noted only after the upload returns, so a failed upload throws
                    // before the file is recorded.
                    SetJob(unicorn, uShop, file);
                    uploaded += chunk.Count;
                }
            }
            wawi.Disconnect();
            return uploaded;
        }

        private static void Upload(ShopSettings shopSettings, string file, string csv)
        {
            // A trailing slash in the folder is trimmed, so exactly one slash separates it from
            // the file name.
            var request = (FtpWebRequest)WebRequest.Create(shopSettings.EanFtpUrl.TrimEnd('/') + "/" + file);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(shopSettings.EanFtpUser, shopSettings.EanFtpPassword);
            byte[] data = Encoding.UTF8.GetBytes(csv);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // Getting the response completes the upload, and disposing it closes the connection.
            using (request.GetResponse())
            {
            }
        }

        public static Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, Draderel.Wawi.JTL.NewTable.TArtikel tArtikel, int maxPictures)
        {
            //Umwandeln in ein Interface Artikel
            Artikel artikel = new ShopConnectorUnicornAction(wawi, unicorn, shop.ShopLand).LoadArticle(tArtikel, shop.Userid);
            // A null from LoadArticle is passed on, and Prepare then drops it.
            if (artikel == null)
                return artikel;
            //Sonderzeichenbereinigung, etc
            artikel.BereinigeAttribute();
            return artikel;
        }

        public static Artikel CreateArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikel2 tArtikel)
        {
            return CreateArtikel(wawi, unicorn, shop, tArtikel, 10);
        }

        /// <summary>
        /// Only an article with an EAN goes into the upload; null otherwise.
        /// </summary>
        private static Artikel Prepare(DatabaseConnector wawi, ShopSettings shopSettings, string licenceKey, Artikel artikel, UShop uShop, ApplicationSettings appSettings)
        {
            if (artikel == null || !artikel.Ean.HasContent())
                return null;
            return artikel;
        }

        /// <summary>
        /// The column names, each padded to its column's width as ArtikelToCsv pads the values.
        /// </summary>
        private static IEnumerable<string> CreateCsvHeader(HashSet<string> properties, int imageCount)
        {
            // Width is the longer of the property's maximum value length and its name, plus 2;
            // e.g. a name of 3 with a maximum of 13 pads to 15.
            return properties.Select(p => p.PadRight(Math.Max(UArtikel.GetMaximumStringLength(p).Length, p.Length) + 2, ' '));
        }

        private static IEnumerable<string> ArtikelToCsv(Artikel artikel, HashSet<string> properties, ShopSettings shopSettings, int imageCount)
        {
            var unicornArtikelBase = artikel.Transform();

            // Values are paired with properties by position, so ToCollection must yield them in
            // the set's order.
            return unicornArtikelBase.ToCollection().
                Select(i => i == null ? "" : !(i is string) ? i.ToString().Replace(",", ".") : "\"" + i + "\"").
                Select((i, j) => i.PadRight(Math.Max(UArtikel.GetMaximumStringLength(properties.ElementAt(j)).Length, properties.ElementAt(j).Length) + 2, ' '));
        }
    }
}

/*
 * Drives the scheduler's tasks against both test databases on a fixed set of rows. xUnit builds a
 * new instance for each test, and the constructor clears articles 950000-959999 and shop 9501 in
 * the Wawi and Unicorn schemas. It then inserts four Wawi articles (two ART, one VARIATION of the
 * first, one KATALOG) and the shop's settings, so every test starts from the same data. Each test
 * runs a task through TaskExecutor.Run and checks the UArtikel records, images, files or queue
 * entries it leaves. The last tests use small Task subclasses to check how the executor runs tasks
 * by lock type and drops equal ones.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Draderel.Common.Database;
using Draderel.Common.Database.Other;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;
using Draderel.Scheduler.Executor;
using Draderel.Scheduler.Tasks;
using Draderel.Scheduler.Tasks.Tasks;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The scheduler's tasks on articles 950001-950009 and shop 9501 of their own.
    /// </summary>
    public class SchedulerTests
    {
        /// <summary>
        /// Shop id for every shop-scoped row in both schemas, and part of the uploaded CSV's file
        /// name.
        /// </summary>
        private const int Shop = 9501;
        private readonly DatabaseConnector unicorn = new DatabaseConnector();
        /// <summary>
        /// Only this connector gets an explicit Connect, with WawiLogin; unicorn is used as
        /// constructed.
        /// </summary>
        private readonly DatabaseConnector wawi = new DatabaseConnector();

        public SchedulerTests()
        {
            TestDatabase.Use();
            wawi.Connect(new WawiLogin());
            wawi.Execute("DELETE FROM [tArtikel] WHERE [kArtikel] BETWEEN 950000 AND 959999");
            wawi.Execute("DELETE FROM [tArtikelPict] WHERE [kArtikelPict] BETWEEN 950000 AND 959999");
            wawi.Execute("DELETE FROM [tArtikelShop] WHERE [kShop] = @p0", Shop);
            // 950001 is an ART with a barcode, 950002 an ART without one, 950003 a VARIATION whose
            // lVaterID is 950001, and 950004 a KATALOG. The tests below rely on exactly these
            // types and barcodes.
            wawi.Execute(@"INSERT INTO [tArtikel] ([kArtikel], [cArtNr], [fVKNetto], [cTyp], [lVaterID], [cBarcode]) VALUES
                (950001, 'T-1', 10.5, 'ART', 0, '4006381333931'), (950002, 'T-2', 3, 'ART', 0, NULL),
                (950003, 'T-1-XL', 11, 'VARIATION', 950001, '4006381333948'), (950004, 'T-K', 1, 'KATALOG', 0, NULL)");
            // The upsert keeps settings row 1 present whether or not an earlier run created it, so
            // the UPDATE that follows always has a row to change.
            unicorn.Execute("INSERT INTO [ApplicationSettings] ([Id]) VALUES (1) ON DUPLICATE KEY UPDATE [Id] = 1");
            unicorn.Execute("UPDATE [ApplicationSettings] SET [UpdatesCacheRight] = 1, [WawiKonfigShop] = 'SchedulerTestShop', [MarketplaceSettings] = '[]' WHERE [Id] = 1");
            unicorn.Execute("INSERT INTO [ApplicationCron] ([Id]) VALUES (1) ON DUPLICATE KEY UPDATE [Id] = 1");
            // Clears the shop-scoped tables before the shop rows are inserted again, so a rerun
            // after a failure does not hit duplicate ShopIds.
            foreach (string table in new[] { "UShop", "WawiShop", "ShopSettings" })
                unicorn.Execute("DELETE FROM [" + table + "] WHERE [ShopId] = @p0", Shop);
            unicorn.Execute("DELETE FROM [UArtikel] WHERE [ShopNr] = @p0", Shop);
            unicorn.Execute("DELETE FROM [ArtikelBild] WHERE [ShopId] = @p0", Shop);
            unicorn.Execute("INSERT INTO [UShop] ([ShopId], [ShopLand]) VALUES (@p0, 'DE')", Shop);
            unicorn.Execute("INSERT INTO [WawiShop] ([ShopId], [ShopName]) VALUES (@p0, 'SchedulerTestShop')", Shop);
            unicorn.Execute("INSERT INTO [ShopSettings] ([ShopId], [SelectedWawiLanguage], [SelectedKundenGruppe]) VALUES (@p0, '{\"WawiId\":1}', '{\"WawiId\":1}')", Shop);
        }

        /// <summary>
        /// Returns this shop's record for an article id, or null. The Shop null check comes before
        /// ShopId is read, so records without a shop are excluded.
        /// </summary>
        private UArtikel Record(int id)
        {
            return unicorn.Get<UArtikel>(x => x.Id == id && x.Shop != null && x.Shop.ShopId == Shop).SingleOrDefault();
        }

        /// <summary>
        /// Creates a record with a chosen Sync2Wawi_Need before a task runs, so a test can tell
        /// records it planted from records the task made.
        /// </summary>
        private void Track(int id, bool need)
        {
            unicorn.Save(new UArtikel { Id = id, Sync2Wawi_Need = need, Shop = new WawiShop { ShopId = Shop } });
        }

        [Fact]
        public void ChangeCacheQuickPassFlagsEveryVariation()
        {
            Track(950003, false);
            // The quick pass must return 0 and set Sync2Wawi_Need on the planted variation record
            // without queueing it. It must create no record for the ART parent 950001 and must
            // stamp an end time on ApplicationCron row 1.
            Assert.Equal(0, new TaskExecutor().Run(new TaskDetectChangeCache(true, true)));
            UArtikel variation = Record(950003);
            Assert.True(variation.Sync2Wawi_Need);
            Assert.False(variation.Sync2Wawi_Queued);
            Assert.Null(Record(950001));
            Assert.NotNull(unicorn.Get<Draderel.Licence.ApplicationCron>(c => c.Id == 1).Single().SchedulerTaskDetectChangeCache_End);
        }

        [Fact]
        public void ChangeCacheFullCheckFlagsTopLevelArticlesOtherThanArtAndBar()
        {
            // Two ART against one VARIATION: the counts differ, so the full check runs unfiltered.
            Assert.Equal(0, new TaskExecutor().Run(new TaskDetectChangeCache(false, false)));
            // The full check creates a queued record for the KATALOG article with this platform
            // value, while the ART and VARIATION articles get none.
            Assert.Equal("TESTETS", Record(950004).Plattform);
            Assert.True(Record(950004).Sync2Wawi_Queued);
            Assert.Null(Record(950003));
            Assert.Null(Record(950001));
        }

        [Fact]
        public void GhostsLeaveOnlyWhatTheWawiStillHolds()
        {
            // 950009 has no Wawi article, so its record must go while 950001's stays. Of the two
            // images only 950001 has a tArtikelPict row, so image 950002 must go. The result is
            // only asserted to be at least 2.
            Track(950001, false);
            Track(950009, false);
            wawi.Execute("INSERT INTO [tArtikelPict] ([kArtikelPict], [kArtikel]) VALUES (950001, 950001)");
            unicorn.Save(new ArtikelBild { Id = 950001, ArtikelId = 950001, ShopId = Shop });
            unicorn.Save(new ArtikelBild { Id = 950002, ArtikelId = 950001, ShopId = Shop });
            Assert.True(new TaskExecutor().Run(new TaskDetectGhosts()) >= 2);
            Assert.NotNull(Record(950001));
            Assert.Null(Record(950009));
            Assert.Equal(new[] { 950001 }, unicorn.Get<ArtikelBild>(b => b.ShopId == Shop).Select(b => b.Id));
        }

        [Fact]
        public void CheckResultKeepsFirstStatusAndCountsEveryCall()
        {
            // SetError keeps the first message per article but counts every call. The same article
            // with "a" then "b" stays "a". A second article makes two entries, and the counts come
            // to "a" = 2 and "b" = 1.
            var result = new TaskDetectGhosts.CheckResult();
            var artikel = new Artikel();
            result.SetError(artikel, "a");
            result.SetError(artikel, "b");
            result.SetError(new Artikel(), "a");
            Assert.Equal("a", result.ArtikelErrors[artikel]);
            Assert.Equal(2, result.ArtikelErrors.Count);
            Assert.Equal(2, result.ArtikelErrorCount["a"]);
            Assert.Equal(1, result.ArtikelErrorCount["b"]);
        }

        [Fact]
        public void UntrackedArtikelOfTheShopGetARecord()
        {
            // Both ART articles belong to the shop, but 950002 is already tracked with Need false.
            // Only 950001 gets a new record with Need set, the planted one keeps false, and 950003
            // is not in tArtikelShop and gets nothing.
            wawi.Execute("INSERT INTO [tArtikelShop] ([kArtikel], [kShop]) VALUES (950001, @p0), (950002, @p0)", Shop);
            Track(950002, false);
            Assert.True(new TaskExecutor().Run(new TaskDetectUntrackedArtikel(0, 1, true)) >= 1);
            Assert.True(Record(950001).Sync2Wawi_Need);
            Assert.False(Record(950002).Sync2Wawi_Need);
            Assert.Null(Record(950003));
        }

        [Fact]
        public void UntrackedArtikelTakesOnlyItsShareOfIds()
        {
            // With arguments 1 and 2, records appear for the odd ids 950001 and 950003, and the
            // even ids 950002 and 950004 get none.
            new TaskExecutor().Run(new TaskDetectUntrackedArtikel(1, 2, false));
            Assert.NotNull(Record(950001));
            Assert.NotNull(Record(950003));
            Assert.Null(Record(950002));
            Assert.Null(Record(950004));
        }

        [Fact]
        public void ResourcesControlReportsItsCheck()
        {
            bool? within = null;
            // within stays null if the callback is never called, so the assertion also fails when
            // the task skips reporting.
            Assert.Equal(0, new TaskExecutor().Run(new TaskResourcesControl(ok => within = ok)));
            Assert.True(within);
        }

        [Fact]
        public void UploadEanPutsTheCsvOnTheShopsFtp()
        {
            // Fresh directory per run as the FTP root, so the CSV read below can only come from
            // this upload.
            string dir = Path.Combine(Path.GetTempPath(), "scheduler-ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Port 0 lets the OS pick a free port, which is read back and released for the FTP
            // server to bind.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
            UShop shop = unicorn.Get<UShop>(s => s.ShopId == Shop).Single();
            // pyftpdlib serves the directory writable (-w) on loopback for user ean with password
            // secret, the same values written into ShopSettings below.
            Process ftp = Process.Start(new ProcessStartInfo(python, "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + dir + " -u ean -P secret") { UseShellExecute = false, RedirectStandardError = true });
            try
            {
                // Polls up to 50 times, 100 ms apart (about 5 seconds), until the server accepts
                // connections.
                for (int i = 0; i < 50 && !Connectable(port); i++)
                    Thread.Sleep(100);
                unicorn.Execute("UPDATE [ShopSettings] SET [EanFtpUrl] = @p0, [EanFtpUser] = 'ean', [EanFtpPassword] = 'secret' WHERE [ShopId] = @p1", "ftp://127.0.0.1:" + port + "/", Shop);
                // Queue entry for the shop with an empty Attribut; after the upload it must hold
                // the file name followed by a comma.
                unicorn.Save(new TUnicornTaskWarteschlange { ShopId = shop.Id, TaskId = 0, Attribut = "" });

                Assert.True(new TaskExecutor().Run(new TaskUploadEan()) >= 2);

                // The file name carries shop 9501. Lines are padded to fixed widths, and 950002,
                // the ART without a barcode, must not appear.
                string[] lines = File.ReadAllLines(Path.Combine(dir, "ean_9501_1.csv"));
                Assert.StartsWith("Id          ;ArtNr", lines[0]);
                Assert.Contains(lines, l => l.StartsWith("950001      ;\"T-1\"") && l.Contains("\"4006381333931\" ;10.5000"));
                Assert.DoesNotContain(lines, l => l.StartsWith("950002"));
                Assert.Equal("ean_9501_1.csv,", unicorn.Get<TUnicornTaskWarteschlange>(q => q.ShopId == shop.Id).Single().Attribut);
            }
            finally
            {
                // Runs even when an assertion fails, so the server is stopped and the FTP URL and
                // queue entry are cleared before the next test.
                ftp.Kill();
                unicorn.Execute("UPDATE [ShopSettings] SET [EanFtpUrl] = NULL WHERE [ShopId] = @p0", Shop);
                unicorn.Execute("DELETE FROM [TUnicornTaskWarteschlange] WHERE [ShopId] = @p0", shop.Id);
            }
        }

        /// <summary>
        /// True once a TCP connection to the loopback port succeeds; a refused connection raises
        /// SocketException and counts as false.
        /// </summary>
        private static bool Connectable(int port)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// Counts how many of its kind run at once.
        /// </summary>
        private class Probe : Task
        {
            /// <summary>
            /// Shared by all probes: Running counts probes inside DoWork, and MostAtOnce is the
            /// highest value seen. Tests reset MostAtOnce before each batch.
            /// </summary>
            public static int Running, MostAtOnce;
            private readonly System.Type typeLock;

            public Probe(System.Type typeLock)
            {
                this.typeLock = typeLock;
            }

            /// <summary>
            /// The executor groups tasks by this type; probes given the same type must not overlap,
            /// and probes given null may.
            /// </summary>
            protected override System.Type TypeLock
            {
                get { return typeLock; }
            }

            protected override int DoWork()
            {
                // Increment returns the new count atomically; the lock makes the
                // read-compare-write of the maximum atomic across threads.
                int now = Interlocked.Increment(ref Running);
                lock (typeof(Probe))
                    MostAtOnce = Math.Max(MostAtOnce, now);
                // Keeps each probe inside long enough that probes started together really overlap.
                Thread.Sleep(200);
                Interlocked.Decrement(ref Running);
                return 0;
            }
        }

        /// <summary>
        /// A SyncTask for a given shop id whose work does nothing, so the test exercises only queue
        /// equality.
        /// </summary>
        private class ShopSync : SyncTask
        {
            public ShopSync(int shop) : base(new UShop { Id = shop }, null)
            {
            }

            protected override int DoWork()
            {
                return 0;
            }
        }

        [Fact]
        public void ExecutorRunsOneLockTypeAtATime()
        {
            var executor = new TaskExecutor();
            Probe.MostAtOnce = 0;
            executor.Enqueue(new Probe(typeof(Probe)));
            executor.Enqueue(new Probe(typeof(Probe)));
            executor.Enqueue(new Probe(typeof(Probe)));
            // RunAll returns one result per queued task, all 0 here. A peak of 1 shows the three
            // same-type probes ran one after another, and the two null-lock probes below reach 2.
            Assert.Equal(new[] { 0, 0, 0 }, executor.RunAll().Select(r => r.Value));
            Assert.Equal(1, Probe.MostAtOnce);

            Probe.MostAtOnce = 0;
            executor.Enqueue(new Probe(null));
            executor.Enqueue(new Probe(null));
            executor.RunAll();
            Assert.Equal(2, Probe.MostAtOnce);
        }

        [Fact]
        public void ExecutorQueuesAnEqualTaskOnce()
        {
            var executor = new TaskExecutor();
            // A second TaskDetectUntrackedArtikel with a different first argument counts as equal
            // and is refused. Two TaskDetectGhosts are both accepted, ShopSync is refused only for
            // a repeated shop id, and Equals(null) gives false without throwing.
            Assert.True(executor.Enqueue(new TaskDetectUntrackedArtikel(0, 2, true)));
            Assert.False(executor.Enqueue(new TaskDetectUntrackedArtikel(1, 2, true)));
            Assert.True(executor.Enqueue(new TaskDetectGhosts()));
            Assert.True(executor.Enqueue(new TaskDetectGhosts()));
            Assert.True(executor.Enqueue(new ShopSync(1)));
            Assert.True(executor.Enqueue(new ShopSync(2)));
            Assert.False(executor.Enqueue(new ShopSync(1)));
            Assert.False(new ShopSync(1).Equals(null));
        }
    }
}

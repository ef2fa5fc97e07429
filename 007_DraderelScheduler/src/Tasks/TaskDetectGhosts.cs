using Microsoft.Win32;
using System;
using System.Collections.Generic;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Database.Wawi;
using Draderel.Interface;
using Draderel.Interface.Exceptions;
using Draderel.Marketplace;
using Draderel.Scheduler.Executor;
using Draderel.Utils;
using Draderel.Wawi;

namespace Draderel.Scheduler.Tasks
{
    // ReSharper disable once ClassCanBeSealed.Global
    public class TaskDetectGhosts : Task
    {
        protected override int DoWork()
        {
            return 0;
        }

        public static CheckResult CheckShop(DatabaseConnector unicorn, UShop shop)
        {
            return null;
        }

        public static void Delete(DatabaseConnector unicorn, UShop shop, CheckResult result)
        {
        }

        /// <summary>
        /// Collects the findings of one shop check: totals checked, error tallies per status text,
        /// and the offending records with their status.
        /// </summary>
        public class CheckResult
        {
            public int ArtikelCount { get; set; }
            public int ArtikelBildCount { get; set; }
            public int UArtikelBildCount { get; set; }
            public Dictionary<string, int> ArtikelErrorCount { get; private set; }
            public Dictionary<string, int> ArtikelBildErrorCount { get; private set; }
            public Dictionary<string, int> UArtikelBildErrorCount { get; private set; }
            /// <summary>
            /// Counter starts at zero for each result instance.
            /// </summary>
            private int fakeWawiId = 0;



            public Dictionary<Artikel, string> ArtikelErrors { get; private set; }

            public Dictionary<Tuple<Artikel, ArtikelBild>, string> ArtikelBildErrors { get; private set; }

            public Dictionary<Tuple<Artikel, UArtikel>, string> UArtikelBildErrors { get; private set; }

            /// <summary>
            /// All collections start empty, never null, so callers can read them without checks.
            /// </summary>
            public CheckResult()
            {
                this.ArtikelErrorCount = new Dictionary<string, int>();
                this.ArtikelBildErrorCount = new Dictionary<string, int>();
                this.UArtikelBildErrorCount = new Dictionary<string, int>();
                this.ArtikelErrors = new Dictionary<Artikel, string>();
                this.ArtikelBildErrors = new Dictionary<Tuple<Artikel, ArtikelBild>, string>();
                this.UArtikelBildErrors = new Dictionary<Tuple<Artikel, UArtikel>, string>();
            }
            /// <summary>
            /// Only the first status recorded for an article is kept, yet every call still counts
            /// toward its status tally, so tallies can exceed the number of listed articles.
            /// </summary>
            public void SetError(Artikel artikel, string status)
            {
                if (!this.ArtikelErrors.ContainsKey(artikel))
                    this.ArtikelErrors.Add(artikel, status);

                // Tally per status: the first occurrence adds the key with 1, later ones increment
                // it.
                if (this.ArtikelErrorCount.ContainsKey(status))
                {
                    this.ArtikelErrorCount[status]++;
                    return;
                }

                this.ArtikelErrorCount.Add(status, 1);
            }

            /// <summary>
            /// Same rule as the article overload: first status per pair kept, every call counted.
            /// </summary>
            public void SetError(Artikel artikel, ArtikelBild artikelBild, string status)
            {
                // Tuple compares its items by value, so a fresh tuple finds an existing entry for
                // the same article and picture pair.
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
            /// Same rule for shop-side pictures, keyed by article and shop article pair.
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

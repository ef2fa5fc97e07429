using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// The sync record of a wawi article in one shop: a row of the unicorn table UArtikel, unique
    /// by Id and the shop's ShopId. The properties with a MaxLength are the columns of the EAN
    /// upload's CSV, in their order.
    /// </summary>
    public class UArtikel
    {
        [MaxLength(10)]
        public int Id { get; set; }
        public string Plattform { get; set; }
        public DateTime? SyncWait2UTime { get; set; }
        public bool Sync2Wawi { get; set; }
        public bool Sync2Wawi_Need { get; set; }
        public bool Sync2Wawi_Queued { get; set; }
        public WawiShop Shop { get; set; }
        [MaxLength(40)]
        public string ArtNr { get; set; }
        [MaxLength(14)]
        public string Ean { get; set; }
        [MaxLength(12)]
        public decimal Preis { get; set; }

        public static IEnumerable<string> CsvProperties
        {
            get { return CsvColumns.Select(p => p.Name); }
        }

        private static IEnumerable<PropertyInfo> CsvColumns
        {
            get { return typeof(UArtikel).GetProperties().Where(p => p.GetCustomAttribute<MaxLengthAttribute>() != null); }
        }

        /// <summary>
        /// The MaxLength of the named property; its Length is the widest value the column takes.
        /// </summary>
        public static MaxLengthAttribute GetMaximumStringLength(string property)
        {
            return typeof(UArtikel).GetProperty(property).GetCustomAttribute<MaxLengthAttribute>();
        }

        /// <summary>
        /// The values of the CSV columns, in the order of CsvProperties.
        /// </summary>
        public IEnumerable<object> ToCollection()
        {
            return CsvColumns.Select(p => p.GetValue(this));
        }
    }
}

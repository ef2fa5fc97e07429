using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A currency; the default one has Standard "Y". A row of the wawi table tWaehrung.
    /// </summary>
    [Table("tWaehrung")]
    public class TWaehrung
    {
        [Key] [Column("kWaehrung")] public int Id { get; set; }
        [Column("cName")] public string Name { get; set; }
        [Column("cEAMapping")] public string EAMapping { get; set; }
        [Column("cStandard")] public string Standard { get; set; }

        /// <summary>
        /// The wawi's default currency, or null when none is marked.
        /// </summary>
        public static TWaehrung GetDefault(DatabaseConnector wawi)
        {
            return wawi.Select<TWaehrung>().Where(Columns.Standard, "Y").ExecuteFirst();
        }

        public static class Columns
        {
            public const string Standard = "cStandard";
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The wawi's database version: one row. A row of the wawi table tVersion.
    /// </summary>
    [Table("tVersion")]
    public class TVersion
    {
        [Key] [Column("cVersion")] public string Version { get; set; }

        /// <summary>
        /// The version of the shop's wawi database (the connector's); 0.0 when none is stored.
        /// </summary>
        public static System.Version GetVersion(DatabaseConnector wawi, UShop shop)
        {
            TVersion row = wawi.Select<TVersion>().ExecuteFirst();
            return row != null && System.Version.TryParse(row.Version, out System.Version version) ? version : new System.Version(0, 0);
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The wawi's database version: one row. A row of the wawi table tVersion.
    /// </summary>
    [Table("tVersion")]
    public partial class TVersion
    {
        [Key] [Column("cVersion")] public string Version { get; set; }

        public static class Columns
        {
            public const string Version = "cVersion";
        }
    }
}

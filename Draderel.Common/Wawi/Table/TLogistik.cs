using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A carrier (old layout). A row of the wawi table tLogistik.
    /// </summary>
    [Table("tLogistik")]
    public class TLogistik
    {
        [Key] [Column("kLogistik")] public int Id { get; set; }
        [Column("cName")] public string Name { get; set; }

        public static class Columns
        {
            public const string Id = "kLogistik";
        }
    }
}

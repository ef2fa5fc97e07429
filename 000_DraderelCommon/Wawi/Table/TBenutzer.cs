using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A user of the wawi. A row of the wawi table tBenutzer.
    /// </summary>
    [Table("tBenutzer")]
    public partial class TBenutzer
    {
        [Key] [Column("kBenutzer")] public long Id { get; set; }
        [Column("cLogin")] public string Login { get; set; }
        [Column("cName")] public string Name { get; set; }

        public static class Columns
        {
            public const string Id = "kBenutzer";
            public const string Login = "cLogin";
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A payment method (old layout). A row of the wawi table tZahlungsart.
    /// </summary>
    [Table("tZahlungsart")]
    public class TZahlungsart
    {
        [Key] [Column("kZahlungsart")] public int Id { get; set; }
        [Column("cName")] public string Name { get; set; }

        public static class Columns
        {
            public const string Id = "kZahlungsart";
        }
    }
}

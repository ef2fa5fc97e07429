using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The amount of one delivery note position packed into a shipment; keyed by both. A row of the wawi table tVersandPos.
    /// </summary>
    [Table("tVersandPos")]
    public class TVersandPos
    {
        [Key] [Column("kVersand")] public int Versand { get; set; }
        [Key] [Column("kLieferscheinPos")] public int LieferscheinPos { get; set; }
        [Column("fAnzahl")] public decimal Anzahl { get; set; }

        public static class Columns
        {
            public const string Versand = "kVersand";
            public const string LieferscheinPos = "kLieferscheinPos";
        }
    }
}

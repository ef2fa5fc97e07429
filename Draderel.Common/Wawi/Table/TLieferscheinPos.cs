using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A position of a delivery note (old layout). A row of the wawi table tLieferscheinPos.
    /// </summary>
    [Table("tLieferscheinPos")]
    public class TLieferscheinPos
    {
        [Key] [Column("kLieferscheinPos")] public int Id { get; set; }
        [Column("kLieferschein")] public int Lieferschein { get; set; }
        [Column("kBestellPos")] public int BestellPos { get; set; }
        [Column("fAnzahl")] public decimal Anzahl { get; set; }

        public static class Columns
        {
            public const string Id = "kLieferscheinPos";
            public const string LieferscheinId = "kLieferschein";
        }
    }
}

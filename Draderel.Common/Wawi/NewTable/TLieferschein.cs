using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// A delivery note of an order. A row of the wawi table tLieferschein.
    /// </summary>
    [Table("tLieferschein")]
    public class TLieferschein
    {
        [Key] [Column("kLieferschein")] public int Id { get; set; }
        [Column("kBestellung")] public int Bestellung { get; set; }
        [Column("cLieferscheinNr")] public string LieferscheinNr { get; set; }
        [Column("cHinweis")] public string Hinweis { get; set; }

        public static class Columns
        {
            public const string Id = "kLieferschein";
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A part of a bill-of-material order position (old layout). A row of the wawi table tBestellStueckliste.
    /// </summary>
    [Table("tBestellStueckliste")]
    public class TBestellStueckliste
    {
        [Key] [Column("kBestellPos")] public int BestellpositionId { get; set; }
        [Key] [Column("kArtikel")] public int Artikel { get; set; }
        [Column("fAnzahl")] public decimal Anzahl { get; set; }

        public static class Columns
        {
            public const string BestellpositionId = "kBestellPos";
        }
    }
}

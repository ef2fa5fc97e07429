using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A position of an order (old layout). A row of the wawi table tBestellPos.
    /// </summary>
    [Table("tBestellPos")]
    public class TBestellpos
    {
        [Key] [Column("kBestellPos")] public int Id { get; set; }
        [Column("tArtikel_kArtikel")] public int Artikel_kArtikel { get; set; }
        [Column("fVKNetto")] public decimal VKNetto { get; set; }

        public static class Columns
        {
            public const string Id = "kBestellPos";
        }
    }
}

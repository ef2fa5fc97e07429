using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A part of an article's bill of material: one row per part of the list Id. A row of the wawi table tStueckliste.
    /// </summary>
    [Table("tStueckliste")]
    public class TStueckliste
    {
        [Key] [Column("kStueckliste")] public int Id { get; set; }
        [Key] [Column("kArtikel")] public int Artikel { get; set; }
        [Column("fAnzahl")] public decimal Anzahl { get; set; }

        public static class Columns
        {
            public const string Id = "kStueckliste";
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// An article; Stueckliste is its bill of material (0 for none). A row of the wawi table tArtikel.
    /// </summary>
    [Table("tArtikel")]
    public partial class TArtikel
    {
        [Key] [Column("kArtikel")] public int Id { get; set; }
        [Column("cArtNr")] public string ArtNr { get; set; }
        [Column("kStueckliste")] public int Stueckliste { get; set; }
        [Column("fVKNetto")] public decimal VKNetto { get; set; }
        [Column("fGewicht")] public float Gewicht { get; set; }
        [Column("fArtGewicht")] public float ArtGewicht { get; set; }

        public static class Columns
        {
            public const string Id = "kArtikel";
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A shipping method (old layout). A row of the wawi table tVersandArt.
    /// </summary>
    [Table("tVersandArt")]
    public class TVersandart
    {
        [Key] [Column("kVersandArt")] public int Id { get; set; }
        [Column("cName")] public string Name { get; set; }
        [Column("nVerwiegePflicht")] public bool VerwiegePflicht { get; set; }
        [Column("nExpress")] public bool Express { get; set; }
        [Column("fZusatzGewicht")] public decimal ZusatzGewicht { get; set; }

        public static class Columns
        {
            public const string Id = "kVersandArt";
        }
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// The totals of an order (new layout: decimal amounts). A row of the wawi table tBestellungEckDaten.
    /// </summary>
    [Table("tBestellungEckDaten")]
    public class TBestellungEckDaten
    {
        [Key] [Column("kBestellung")] public int BestellungId { get; set; }
        [Column("fWert")] public decimal Wert { get; set; }
        [Column("fZahlung")] public decimal Zahlung { get; set; }
        [Column("cWaehrung")] public string Waehrung { get; set; }

        public static class Columns
        {
            public const string BestellungId = "kBestellung";
        }
    }
}

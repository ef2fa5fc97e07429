using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The totals of an order (old layout: float amounts). A row of the wawi table tBestellungEckDaten.
    /// </summary>
    [Table("tBestellungEckDaten")]
    public class TBestellungEckDaten
    {
        [Key] [Column("kBestellung")] public int BestellungId { get; set; }
        [Column("fWert")] public float Wert { get; set; }
        [Column("fZahlung")] public float Zahlung { get; set; }
        [Column("cWaehrung")] public string Waehrung { get; set; }

        public static class Columns
        {
            public const string BestellungId = "kBestellung";
        }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A shipment: one parcel of a delivery note. A row of the wawi table tVersand.
    /// </summary>
    [Table("tVersand")]
    public partial class TVersand
    {
        [Key] [Column("kVersand")] public long Id { get; set; }
        [Column("kLieferschein")] public int Lieferschein { get; set; }
        [Column("kLogistik")] public int Logistik { get; set; }
        [Column("kVersandArt")] public int VersandArt { get; set; }
        [Column("cName")] public string Name { get; set; }
        [Column("cHinweis")] public string Hinweis { get; set; }
        [Column("cIdentCode")] public string IdentCode { get; set; }
        [Column("dVersendet")] public DateTime? Versendet { get; set; }
        [Column("fGewicht")] public double Gewicht { get; set; }

        public static class Columns
        {
            public const string Id = "kVersand";
            public const string LieferschienID = "kLieferschein";
            public const string Name = "cName";
        }
    }
}

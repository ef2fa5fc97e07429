using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// An entry of the wawi's log. A row of the wawi table tLog.
    /// </summary>
    [Table("tLog")]
    public partial class TLog
    {
        [Key] [Column("kLog")] public int Id { get; set; }
        [Column("dDatum")] public DateTime? Datum { get; set; }
        [Column("kBestellung")] public int Bestellung { get; set; }
        [Column("cText")] public string Text { get; set; }
        [Column("cQuelle")] public string Quelle { get; set; }
    }
}

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Draderel.Common.Database;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// An entry of the wawi's log. A row of the wawi table tLog.
    /// </summary>
    [Table("tLog")]
    public class TLog
    {
        [Key] [Column("kLog")] public int Id { get; set; }
        [Column("dDatum")] public DateTime? Datum { get; set; }
        [Column("kBestellung")] public int Bestellung { get; set; }
        [Column("cText")] public string Text { get; set; }
        [Column("cQuelle")] public string Quelle { get; set; }

        /// <summary>
        /// Notes in the wawi's log that the order was set paid, by the source named.
        /// </summary>
        public static void OrderSetPaid(DatabaseConnector wawi, Bestellung bestellung, string quelle)
        {
            wawi.Insert(new TLog { Datum = DateTime.Now, Bestellung = Convert.ToInt32(bestellung.WawiId), Text = "Bestellung als bezahlt markiert", Quelle = quelle });
        }
    }
}

/*
 * Maps a row of the wawi order table in the old layout to properties through the Table and Column
 * attributes. The new layout's order class inherits it without changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// An order (old layout). A row of the wawi table tBestellung.
    /// </summary>
    [Table("tBestellung")]
    public class TBestellung
    {
        [Key] [Column("kBestellung")] public long Id { get; set; }
        [Column("cBestellNr")] public string BestellNr { get; set; }
        [Column("cInetBestellNr")] public string InetBestellNr { get; set; }
        [Column("kVersandArt")] public int VersandArt_kVersandArt { get; set; }
        [Column("kZahlungsart")] public int ZahlungsArt { get; set; }
        [Column("kLieferAdresse")] public int LieferAdresse { get; set; }
        /// <summary>
        /// Both dates are nullable, so a row without a creation or payment date still loads.
        /// </summary>
        [Column("dErstellt")] public DateTime? Erstellt { get; set; }
        [Column("dBezahlt")] public DateTime? Bezahlt { get; set; }

        public static class Columns
        {
            /// <summary>
            /// Key column name, for queries that filter by column name.
            /// </summary>
            public const string Id = "kBestellung";
        }
    }
}

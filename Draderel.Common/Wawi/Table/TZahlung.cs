/*
 * Maps one payment row of tZahlung, linked to its order by Bestellung and to its payment method by
 * Zahlungsart; Datum may be null. Anzahlung and KeinExport stay the table's raw int values, not
 * bools.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A payment booked on an order. A row of the wawi table tZahlung.
    /// </summary>
    [Table("tZahlung")]
    public class TZahlung
    {
        [Key] [Column("kZahlung")] public int Id { get; set; }
        [Column("kBestellung")] public int Bestellung { get; set; }
        [Column("dDatum")] public DateTime? Datum { get; set; }
        [Column("fBetrag")] public decimal Betrag { get; set; }
        [Column("cName")] public string Name { get; set; }
        [Column("kZahlungsart")] public int Zahlungsart { get; set; }
        [Column("kBenutzer")] public int Benutzer { get; set; }
        [Column("nAnzahlung")] public int Anzahlung { get; set; }
        [Column("nKeinExport")] public int KeinExport { get; set; }
        [Column("cHinweis")] public string Hinweis { get; set; }
        [Column("cSKRManuell")] public string SKRManuell { get; set; }
    }
}

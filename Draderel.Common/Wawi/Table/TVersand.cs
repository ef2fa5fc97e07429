/*
 * Maps one row of tVersand and turns it into the VersandInfo that is reported onward.
 * ToVersandInfo looks up the shipping method by the row's VersandArt, falls back to the order's
 * method and then takes the carrier name. Columns holds the column names used in query conditions.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A shipment: one parcel of a delivery note. A row of the wawi table tVersand.
    /// </summary>
    [Table("tVersand")]
    public class TVersand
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

        /// <summary>
        /// Column names for query conditions; each must match the Column attribute of its property
        /// above.
        /// </summary>
        public static class Columns
        {
            public const string Id = "kVersand";
            public const string LieferscheinId = "kLieferschein";
            public const string Name = "cName";
        }

        /// <summary>
        /// The shipment as VersandInfo; the carrier is read from its shipping method's name, else
        /// from the order's, else the given name.
        /// </summary>
        public VersandInfo ToVersandInfo(DatabaseConnector wawi, string versanddienstleister, int bestellung, UShop shop)
        {
            // A null result means no method row matches the row's VersandArt key, which starts the
            // fallback through the order.
            NewTable.TVersandart versandart = wawi.Select<NewTable.TVersandart>().Where(NewTable.TVersandart.Columns.Id, VersandArt).ExecuteFirst();
            if (versandart == null)
            {
                NewTable.TBestellung order = wawi.Select<NewTable.TBestellung>().Where(NewTable.TBestellung.Columns.Id, bestellung).ExecuteFirst();
                // When the order itself is missing there is no method either, so the given carrier
                // name is used.
                versandart = order == null ? null : wawi.Select<NewTable.TVersandart>().Where(NewTable.TVersandart.Columns.Id, order.VersandArt_kVersandArt).ExecuteFirst();
            }
            // A method that is found but whose name has no content also falls back to
            // versanddienstleister. Example: method found with an empty name gives the given name.
            return new VersandInfo { WawiId = Id, Versanddienstleister = versandart != null && versandart.Name.HasContent() ? versandart.Name : versanddienstleister };
        }
    }
}

/*
 * Maps a row of the wawi delivery address table in the old layout onto string properties, one per
 * column, through the Table and Column attributes. The new layout's delivery address class
 * inherits it without changes. An order points to its address through its int LieferAdresse
 * column, which holds the value of kLieferAdresse.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The delivery address of an order (old layout). A row of the wawi table tLieferAdresse.
    /// </summary>
    [Table("tLieferAdresse")]
    public class TLieferadresse
    {
        /// <summary>
        /// An int, matching TBestellung.LieferAdresse, which refers to it.
        /// </summary>
        [Key] [Column("kLieferAdresse")] public int Id { get; set; }
        [Column("cAnrede")] public string Anrede { get; set; }
        [Column("cTitel")] public string Titel { get; set; }
        [Column("cVorname")] public string Vorname { get; set; }
        [Column("cName")] public string Name { get; set; }
        [Column("cFirma")] public string Firma { get; set; }
        [Column("cZusatz")] public string Zusatz { get; set; }
        [Column("cAdressZusatz")] public string AdressZusatz { get; set; }
        [Column("cStrasse")] public string Strasse { get; set; }
        [Column("cPLZ")] public string PLZ { get; set; }
        [Column("cOrt")] public string Ort { get; set; }
        [Column("cBundesland")] public string Bundesland { get; set; }
        [Column("cLand")] public string Land { get; set; }
        [Column("cTel")] public string Tel { get; set; }
        [Column("cMobil")] public string Mobil { get; set; }
        [Column("cFax")] public string Fax { get; set; }
        [Column("cMail")] public string Mail { get; set; }

        public static class Columns
        {
            /// <summary>
            /// Key column name, for queries that filter by column name, as TBenutzer does with
            /// Columns.Login.
            /// </summary>
            public const string Id = "kLieferAdresse";
        }
    }
}

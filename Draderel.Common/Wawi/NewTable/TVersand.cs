using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// A shipment in the new layout. A row of the wawi table tVersand.
    /// </summary>
    [Table("tVersand")]
    public class TVersand
    {
        [Key] [Column("kVersand")] public long Id { get; set; }
        [Column("kLieferschein")] public int Lieferschein { get; set; }
        [Column("cName")] public string Name { get; set; }

        public static class Columns
        {
            public const string Id = "kVersand";
            public const string LieferscheinId = "kLieferschein";
            public const string Name = "cName";
        }
    }
}

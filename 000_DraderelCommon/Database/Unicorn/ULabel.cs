using System;
using System.ComponentModel.DataAnnotations;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// The label state of one wawi shipment of a shop: a row of the unicorn table ULabel.
    /// </summary>
    public partial class ULabel
    {
        public enum LabelStatus
        {
            InProcess = 1,
            Printed = 2,
            Aborted = 3
        }

        [Key] public int Id { get; set; }
        public int ShopId { get; set; }
        public long VersandId { get; set; }
        public string LieferscheinNr { get; set; }
        public LabelStatus Status { get; set; }
        public byte[] Pdf { get; set; }
        public DateTime Geaendert { get; set; }

        public static class Columns
        {
            public const string Id = "Id";
            public const string ShopId = "ShopId";
            public const string VersandId = "VersandId";
        }
    }
}

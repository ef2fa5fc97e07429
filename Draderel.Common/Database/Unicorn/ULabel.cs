/*
 * Keeps one label status row per shop and wawi shipment in the unicorn database and answers
 * questions about it. Each Is* check and Set* writer goes through Get, which finds the first row
 * for the shop's Id and the VersandId. Set reads that row or starts a new one, stamps the status
 * and the time, applies the caller's change and saves. ResetInProcess instead deletes with plain
 * SQL, and only while the row is still InProcess.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// The label state of one wawi shipment of a shop: a row of the unicorn table ULabel.
    /// </summary>
    public class ULabel
    {
        /// <summary>
        /// Stored as ints, so ResetInProcess compares the column with (int)InProcess, which is 1.
        /// </summary>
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

        public static bool IsAborted(DatabaseConnector unicorn, UShop shop, long versandId)
        {
            // With no row, Get gives null, the comparison is false, and a shipment without a label
            // counts as not aborted.
            return Get(unicorn, shop, versandId)?.Status == LabelStatus.Aborted;
        }

        public static bool IsPrinted(DatabaseConnector unicorn, UShop shop, long versandId)
        {
            return Get(unicorn, shop, versandId)?.Status == LabelStatus.Printed;
        }

        public static bool IsInProcess(DatabaseConnector unicorn, UShop shop, long versandId)
        {
            return Get(unicorn, shop, versandId)?.Status == LabelStatus.InProcess;
        }

        public static void SetInProcess(DatabaseConnector unicorn, UShop shop, long versandId, string lieferscheinNr)
        {
            // An existing row is reused, so a Pdf from an earlier run stays on it.
            Set(unicorn, shop, versandId, LabelStatus.InProcess, label => label.LieferscheinNr = lieferscheinNr);
        }

        public static void SetAbort(DatabaseConnector unicorn, UShop shop, long versandId)
        {
            // The change is empty, so only the status and the time are updated.
            Set(unicorn, shop, versandId, LabelStatus.Aborted, label => { });
        }

        /// <summary>
        /// Marks the label printed and keeps its PDF (null when it could not be read).
        /// </summary>
        public static void SetPrint(DatabaseConnector unicorn, UShop shop, long versandId, byte[] pdf)
        {
            Set(unicorn, shop, versandId, LabelStatus.Printed, label => label.Pdf = pdf);
        }

        /// <summary>
        /// Takes back the in-process mark of a run that ended without a label; a label printed or
        /// aborted meanwhile stays.
        /// </summary>
        public static void ResetInProcess(DatabaseConnector unicorn, UShop shop, long versandId)
        {
            // The Status condition keeps the row once it has moved to Printed (2) or Aborted (3).
            // Matching on shop.Id agrees with Get.
            unicorn.Execute("DELETE FROM [ULabel] WHERE [ShopId] = @p0 AND [VersandId] = @p1 AND [Status] = @p2", shop.Id, versandId, (int)LabelStatus.InProcess);
        }

        private static ULabel Get(DatabaseConnector unicorn, UShop shop, long versandId)
        {
            // Only the first matching row is used. Callers treat a null result as "no row".
            return unicorn.Select<ULabel>().Where(Columns.ShopId, shop.Id).Where(Columns.VersandId, versandId).ExecuteFirst();
        }

        private static void Set(DatabaseConnector unicorn, UShop shop, long versandId, LabelStatus status, Action<ULabel> change)
        {
            // A new row is keyed by the UShop's Id, not by its ShopId.
            ULabel label = Get(unicorn, shop, versandId) ?? new ULabel { ShopId = shop.Id, VersandId = versandId };
            label.Status = status;
            label.Geaendert = DateTime.Now;
            // The change runs after the status and time are set and before Save, so its edit goes
            // out in the same write.
            change(label);
            unicorn.Save(label);
        }

        /// <summary>
        /// Column names used by Get's filters.
        /// </summary>
        public static class Columns
        {
            public const string ShopId = "ShopId";
            public const string VersandId = "VersandId";
        }
    }
}

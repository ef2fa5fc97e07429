/*
 * An error or warning reported for one item, with an optional source, status code and detail.
 * Create builds an error with every field set, AllToString puts them on one line, and ToList wraps
 * a single error. The nested classes hand out ready-made errors for the label flow and for other
 * cases.
 */
using System.Collections.Generic;

namespace Draderel.Interface.Exceptions
{
    public class ItemError
    {
        public string Message { get; set; }

        /// <summary>
        /// A warning is shown to the user but does not count as a failure.
        /// </summary>
        public bool IsWarning { get; set; }

        /// <summary>
        /// Where the error came from.
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// The status the error came with (an HTTP status for a marketplace's interface).
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// The error's own code or value.
        /// </summary>
        public string Detail { get; set; }

        /// <summary>
        /// Only the message and the flag are set here, so Source and Detail stay null and Code
        /// stays 0.
        /// </summary>
        public ItemError(string message, bool isWarning)
        {
            Message = message;
            IsWarning = isWarning;
        }

        public List<ItemError> ToList()
        {
            // Each call returns a new list that holds this same instance.
            return new List<ItemError> { this };
        }

        /// <summary>
        /// Anything made through Create is always an error, never a warning.
        /// </summary>
        public static ItemError Create(string source, string message, int code, string detail)
        {
            return new ItemError(message, false) { Source = source, Code = code, Detail = detail };
        }

        public static string AllToString(ItemError error)
        {
            // Example: Source "Api", Code 404, Detail "x", Message "m" gives " [Api 404 x] m",
            // with a leading space. An error made by the constructor alone gives " [ 0 ] m".
            return $" [{error.Source} {error.Code} {error.Detail}] {error.Message}";
        }

        /// <summary>
        /// The errors of the label flow.
        /// </summary>
        public static class Logistican
        {
            /// <summary>
            /// Each getter builds a new instance on every read, so changing one returned error does
            /// not affect later reads. All of these are errors, not warnings.
            /// </summary>
            public static ItemError VersandAlreadyCancelled { get { return new ItemError("Der Versand wurde bereits abgebrochen.", false); } }
            public static ItemError VersandAlreadyPrinted { get { return new ItemError("Für diesen Versand wurde bereits ein Label gedruckt.", false); } }
            public static ItemError LabelAlreadyInProcess { get { return new ItemError("Das Label für diesen Versand wird bereits erstellt.", false); } }
            public static ItemError VersandNotFound { get { return new ItemError("Der Versand wurde in der Warenwirtschaft nicht gefunden.", false); } }
            public static ItemError LieferscheinNotFound { get { return new ItemError("Der Lieferschein des Versands wurde nicht gefunden.", false); } }
            public static ItemError LogistikerNotFound { get { return new ItemError("Der Versanddienstleister des Versands wurde nicht gefunden.", false); } }
            public static ItemError LogistikerNotAllowed { get { return new ItemError("Der Versanddienstleister ist für Logistican nicht freigegeben.", false); } }
            public static ItemError BestellungNotFound { get { return new ItemError("Die Bestellung des Lieferscheins wurde nicht gefunden.", false); } }
            public static ItemError NachnahmeNotSupported { get { return new ItemError("Der Versanddienstleister unterstützt keine Nachnahme.", false); } }
            public static ItemError WrongWorkstation { get { return new ItemError("Der Versand ist nicht an diesem Arbeitsplatz exportiert.", false); } }
            public static ItemError LieferadresseNotFound { get { return new ItemError("Die Lieferadresse der Bestellung wurde nicht gefunden.", false); } }
            public static ItemError ParcelNotFound { get { return new ItemError("Es ist kein Paket eingerichtet.", false); } }
        }

        public static class Sonstiges
        {
            /// <summary>
            /// Like the Logistican entries, this builds a new error on each read.
            /// </summary>
            public static ItemError WawiVersionTooNew { get { return new ItemError("Diese Version der Warenwirtschaft wird nicht unterstützt.", false); } }
        }
    }
}

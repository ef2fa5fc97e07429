namespace Draderel.Interface.Exceptions
{
    public partial class ItemError
    {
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

        public static ItemError Create(string source, string message, int code, string detail)
        {
            return new ItemError(message, false) { Source = source, Code = code, Detail = detail };
        }

        public static string AllToString(ItemError error)
        {
            return $" [{error.Source} {error.Code} {error.Detail}] {error.Message}";
        }
    }
}

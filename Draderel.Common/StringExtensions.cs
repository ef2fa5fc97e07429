/*
 * String checks that return false instead of failing on null.
 */
namespace Draderel.Common
{
    public static class StringExtensions
    {
        public static bool HasContent(this string text)
        {
            return !string.IsNullOrWhiteSpace(text);
        }

        public static bool Contains(this string text, string value, bool caseSensitive)
        {
            // A null text or a null value gives false, not an exception.
            if (text == null || value == null)
            {
                return false;
            }
            return caseSensitive ? text.Contains(value) : text.ToLowerInvariant().Contains(value.ToLowerInvariant());
        }
    }
}

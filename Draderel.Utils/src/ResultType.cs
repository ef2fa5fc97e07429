/*
 * Classifies a result as empty, a single value, an array or a dictionary.
 */
namespace Draderel.Utils
{
    public enum ResultType
    {
        Empty = 0,
        Value = 1,
        Array = 2,
        Dictionary = 3
    }
}

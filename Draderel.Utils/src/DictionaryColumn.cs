/*
 * Names the two columns of a dictionary entry, Key as 0 and Value as 1.
 */
namespace Draderel.Utils
{
    public enum DictionaryColumn
    {
        Key = 0,
        Value = 1
    }
}

/*
 * Gives two sort directions, with Ascending as 0 and Descending as 1.
 */
namespace Draderel.Utils
{
    public enum DictionarySorting
    {
        Ascending = 0,
        Descending = 1
    }
}

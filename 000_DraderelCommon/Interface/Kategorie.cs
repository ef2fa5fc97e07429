namespace Draderel.Interface
{
    /// <summary>
    /// Each part's members stand in a partial file of their own.
    /// </summary>
    public partial class Kategorie
    {
    }
}

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// The article row as the old layout's code reads it: the same table tArtikel, so it is a
    /// NewTable.TArtikel and goes wherever one is expected.
    /// </summary>
    public class TArtikel2 : NewTable.TArtikel
    {
    }
}

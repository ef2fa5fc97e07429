namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// The delivery address of an order (new layout). The same row of tLieferAdresse as the old layout's.
    /// </summary>
    public class TLieferadresse : Table.TLieferadresse
    {
    }
}

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// A position of an order (new layout). The same row of tBestellPos as the old layout's.
    /// </summary>
    public class TBestellpos : Table.TBestellpos
    {
    }
}

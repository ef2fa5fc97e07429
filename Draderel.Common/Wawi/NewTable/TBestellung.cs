namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// An order (new layout). The same row of tBestellung as the old layout's.
    /// </summary>
    public class TBestellung : Table.TBestellung
    {
    }
}

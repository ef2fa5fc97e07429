namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// A payment method (new layout). The same row of tZahlungsart as the old layout's.
    /// </summary>
    public class TZahlungsart : Table.TZahlungsart
    {
    }
}

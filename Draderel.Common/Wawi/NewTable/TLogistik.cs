namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// A carrier (new layout). The same row of tLogistik as the old layout's.
    /// </summary>
    public class TLogistik : Table.TLogistik
    {
    }
}

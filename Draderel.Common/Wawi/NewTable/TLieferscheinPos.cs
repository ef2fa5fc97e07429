namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// A position of a delivery note (new layout). The same row of tLieferscheinPos as the old layout's.
    /// </summary>
    public class TLieferscheinPos : Table.TLieferscheinPos
    {
    }
}

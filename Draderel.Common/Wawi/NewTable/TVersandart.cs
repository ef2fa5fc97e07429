namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// A shipping method (new layout). The same row of tVersandArt as the old layout's.
    /// </summary>
    public class TVersandart : Table.TVersandart
    {
    }
}

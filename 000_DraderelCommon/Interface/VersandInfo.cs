namespace Draderel.Interface
{
    /// <summary>
    /// What is known of a shipment once it is on its way. Each part's members stand in a partial
    /// file of their own.
    /// </summary>
    public partial class VersandInfo
    {
    }
}

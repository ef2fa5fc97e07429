namespace Draderel.Common.Database.Other
{
    /// <summary>
    /// A queue entry of a shop's tasks (unicorn table TUnicornTaskWarteschlange); Attribut lists the
    /// jobs done, each followed by a comma.
    /// </summary>
    public class TUnicornTaskWarteschlange
    {
        public int Id { get; set; }
        public int ShopId { get; set; }
        public int TaskId { get; set; }
        public string Attribut { get; set; }
    }
}

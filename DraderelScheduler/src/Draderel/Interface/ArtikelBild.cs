namespace Draderel.Interface
{
    /// <summary>
    /// A picture a shop holds of an article: a row of the unicorn table ArtikelBild; Id is the wawi
    /// picture (tArtikelPict.kArtikelPict).
    /// </summary>
    public class ArtikelBild
    {
        public int Id { get; set; }
        public int ArtikelId { get; set; }
        public int ShopId { get; set; }
    }
}

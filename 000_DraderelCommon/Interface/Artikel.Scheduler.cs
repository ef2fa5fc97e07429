namespace Draderel.Interface
{
    public partial class Artikel
    {
        public string Ean { get; set; }
    }
}

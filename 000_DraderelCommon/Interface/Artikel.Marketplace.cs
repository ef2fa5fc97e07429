namespace Draderel.Interface
{
    public partial class Artikel
    {
        /// <summary>
        /// The fields of an article that a marketplace requires.
        /// </summary>
        public enum ArtikelFields
        {
        }
    }
}

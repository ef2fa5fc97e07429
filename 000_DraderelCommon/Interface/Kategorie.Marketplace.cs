namespace Draderel.Interface
{
    public partial class Kategorie
    {
        /// <summary>
        /// The fields of a category that a marketplace requires.
        /// </summary>
        public enum Fields
        {
        }
    }
}

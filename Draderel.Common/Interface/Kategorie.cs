namespace Draderel.Interface
{
    /// <summary>
    /// A category the unicorn database holds (table Kategorie).
    /// </summary>
    public class Kategorie
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The fields of a category that a marketplace requires.
        /// </summary>
        public enum Fields
        {
        }
    }
}

namespace Draderel.Interface
{
    /// <summary>
    /// A category the unicorn database holds (table Kategorie).
    /// </summary>
    public partial class Kategorie
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

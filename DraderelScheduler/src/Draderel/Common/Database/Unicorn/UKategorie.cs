namespace Draderel.Common.Database.Unicorn
{
    /// <summary>
    /// A wawi category read with its name (tkategorie and tkategoriesprache).
    /// </summary>
    public class UKategorie
    {
        [System.ComponentModel.DataAnnotations.Schema.Column("kKategorie")]
        public int Id { get; set; }
        public string Name { get; set; }
    }
}

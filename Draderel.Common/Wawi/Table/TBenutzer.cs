using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Draderel.Common.Database;

namespace Draderel.Wawi.JTL.Table
{
    /// <summary>
    /// A user of the wawi. A row of the wawi table tBenutzer.
    /// </summary>
    [Table("tBenutzer")]
    public class TBenutzer
    {
        [Key] [Column("kBenutzer")] public long Id { get; set; }
        [Column("cLogin")] public string Login { get; set; }
        [Column("cName")] public string Name { get; set; }

        public const string UnicornLogin = "Unicorn";

        /// <summary>
        /// The wawi user that this product books under (login "Unicorn"), made on first use.
        /// </summary>
        public static TBenutzer GetOrCreateUnicornBenutzer(DatabaseConnector wawi)
        {
            TBenutzer benutzer = wawi.Select<TBenutzer>().Where(Columns.Login, UnicornLogin).ExecuteFirst();
            if (benutzer == null)
            {
                benutzer = new TBenutzer { Login = UnicornLogin, Name = UnicornLogin };
                wawi.Insert(benutzer);
            }
            return benutzer;
        }

        public static class Columns
        {
            public const string Login = "cLogin";
        }
    }
}

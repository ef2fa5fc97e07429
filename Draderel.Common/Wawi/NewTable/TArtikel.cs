using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    /// <summary>
    /// An article; Stueckliste is its bill of material (0 for none). A row of the wawi table tArtikel.
    /// </summary>
    [Table("tArtikel")]
    public class TArtikel
    {
        [Key] [Column("kArtikel")] public int Id { get; set; }
        [Column("cArtNr")] public string ArtNr { get; set; }
        [Column("kStueckliste")] public int Stueckliste { get; set; }
        [Column("fVKNetto")] public decimal VKNetto { get; set; }
        [Column("fGewicht")] public float Gewicht { get; set; }
        [Column("fArtGewicht")] public float ArtGewicht { get; set; }

        public static class Columns
        {
            public const string Id = "kArtikel";
        }

        /// <summary>
        /// The article with what a label needs: id, number, net price and the weights in kg
        /// (fGewicht the shipping weight, fArtGewicht the article's own). Languages, features
        /// and amount are taken as the callers pass them; nothing here depends on them.
        /// </summary>
        public static Artikel CreateMinimumArtikel(DatabaseConnector wawi, DatabaseConnector unicorn, UShop shop, TArtikel tArtikel,
                                                   List<Sprache> sprachen, List<Features> features, int anzahl)
        {
            return new Artikel {
                WawiId = tArtikel.Id,
                ArtNr = tArtikel.ArtNr,
                Preis = tArtikel.VKNetto,
                VersandGewicht = tArtikel.Gewicht,
                ArtikelGewicht = tArtikel.ArtGewicht
            };
        }
    }
}

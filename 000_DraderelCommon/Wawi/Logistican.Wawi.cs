using System;
using System.Collections.Generic;
using Draderel.Common;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Interface;

namespace Draderel.Wawi.JTL.NewTable
{
    public partial class TArtikel
    {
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

namespace Draderel.Wawi.JTL.Table
{
    public partial class TLog
    {
        /// <summary>
        /// Notes in the wawi's log that the order was set paid, by the source named.
        /// </summary>
        public static void OrderSetPaid(DatabaseConnector wawi, Bestellung bestellung, string quelle)
        {
            wawi.Insert(new TLog { Datum = DateTime.Now, Bestellung = Convert.ToInt32(bestellung.WawiId), Text = "Bestellung als bezahlt markiert", Quelle = quelle });
        }
    }

    public partial class TVersand
    {
        /// <summary>
        /// The shipment as VersandInfo; the carrier is read from its shipping method's name, else
        /// from the order's, else the given name.
        /// </summary>
        public VersandInfo ToVersandInfo(DatabaseConnector wawi, string versanddienstleister, int bestellung, UShop shop)
        {
            NewTable.TVersandart versandart = wawi.Select<NewTable.TVersandart>().Where(NewTable.TVersandart.Columns.Id, VersandArt).ExecuteFirst();
            if (versandart == null)
            {
                NewTable.TBestellung order = wawi.Select<NewTable.TBestellung>().Where(NewTable.TBestellung.Columns.Id, bestellung).ExecuteFirst();
                versandart = order == null ? null : wawi.Select<NewTable.TVersandart>().Where(NewTable.TVersandart.Columns.Id, order.VersandArt_kVersandArt).ExecuteFirst();
            }
            return new VersandInfo { WawiId = Id, Versanddienstleister = versandart != null && versandart.Name.HasContent() ? versandart.Name : versanddienstleister };
        }
    }
}

namespace Draderel.Common.Database.Unicorn
{
    public partial class UBestellung
    {
        public static void Save(DatabaseConnector unicorn, UShop shop, Bestellung bestellung)
        {
            unicorn.Save(new UBestellung { ShopId = shop.Id, BestellNr = bestellung.WawiId, Bestellung = bestellung });
        }
    }
}

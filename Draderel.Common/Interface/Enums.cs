/*
 * Value sets shared by the interface types.
 */
namespace Draderel.Interface
{
    public enum Features
    {
        CashOnDelivery
    }

    public enum Status
    {
        Versendet
    }

    public enum Sprache
    {
        Deutsch
    }

    /// <summary>
    /// Unbekannt is 0, so an Anschrift whose gender is not set reads as Unbekannt.
    /// </summary>
    public enum Geschlecht
    {
        Unbekannt,
        Maennlich,
        Weiblich
    }

    /// <summary>
    /// Unbekannt comes first, so an unset currency defaults to it.
    /// </summary>
    public enum Waehrung
    {
        Unbekannt,
        EUR,
        CHF,
        GBP,
        USD,
        PLN,
        CZK,
        DKK,
        SEK
    }

    /// <summary>
    /// The lower-case members such as dhl, gls, dpd and fedex are values of their own, separate
    /// from DHL, GLS, DPD and FedEx.
    /// </summary>
    public enum VersandDienstleister
    {
        Unbekannt,
        DHL,
        DeutschePost,
        DPD,
        GLS,
        Hermes,
        UPS,
        FedEx,
        TNT,
        GO,
        // The carriers of the idealo order interface, named as IdealoConnector names them.
        imex,
        gls,
        dhl,
        versandpartner24,
        andereDHL,
        andere,
        dpd,
        trans_o_flex,
        go_express,
        continental_package_direct,
        fedex,
        abholung,
        des,
        logistix,
        ups_SCS,
        inter_connect,
        medello_bike_logistic,
        raben
    }
}

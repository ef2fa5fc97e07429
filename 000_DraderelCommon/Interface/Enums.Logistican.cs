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

    public enum Geschlecht
    {
        Unbekannt,
        Maennlich,
        Weiblich
    }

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
        GO
    }
}

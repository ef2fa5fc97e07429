namespace Draderel.Interface
{
    /// <summary>
    /// The carriers a shipment can go with.
    /// </summary>
    public enum VersandDienstleister
    {
        andere,
        dhl,
        andereDHL,
        dpd,
        gls,
        imex,
        versandpartner24,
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
        raben,
    }
}

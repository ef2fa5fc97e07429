/*
 * Declares three plain enums with explicit values starting at zero, so each type's default value
 * is its first member.
 */
namespace Draderel.Marketplace
{
    public enum OrderBestätigung
    {
        LagerbestandVerfuegbar = 0,
        BeiVersand = 1,
        ManuellDurchHändler = 2,
        Immer = 3,
        NachXTagen = 4,
    }

    public enum PurgeOrder
    {
        KategorieArtikel = 0,
        ArtikelKategorie = 1,
    }

    public enum UploadType
    {
        Add = 0,
        Set = 1,
        Del = 2,
        SetQuick = 3,
    }

}

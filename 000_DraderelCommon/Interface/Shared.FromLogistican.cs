using System;

namespace Draderel.Interface
{
    // These members are the ones branch logistican (part 005) adds in Bestellung.Logistican.cs,
    // Anschrift.cs and ItemError.Logistican.cs, with the same names and types: drop this file when
    // that branch is merged.
    public partial class Bestellung
    {
        public string ShopId { get; set; }
        public DateTime Bestelldatum { get; set; }
        public Anschrift Lieferanschrift { get; set; }
        public bool Send { get; set; }
        public bool Canceled { get; set; }
    }

    public partial class Anschrift
    {
        public string Anrede { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Firma { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        public Adresse Adresse { get; set; }
    }

    public partial class Adresse
    {
        public string Straße { get; set; }
        public string Anmerkung { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public Land Land { get; set; }
    }
}

namespace Draderel.Interface.Exceptions
{
    public partial class ItemError
    {
        public string Message { get; set; }
        public bool IsWarning { get; set; }

        public ItemError(string message, bool isWarning)
        {
            Message = message;
            IsWarning = isWarning;
        }
    }
}

/*
 * Plain data holders for a contact: Anschrift carries the name, company and ways to reach the
 * person, and points to an Adresse with street, place and Land. Neither type holds any logic.
 */
namespace Draderel.Interface
{
    /// <summary>
    /// A person or company with its address, as on a delivery note.
    /// </summary>
    public class Anschrift
    {
        public string Anrede { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public Geschlecht Geschlecht { get; set; }
        public string Firma { get; set; }
        public string FirmenZusatz { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
        public string Mobil { get; set; }
        public string Fax { get; set; }
        public Adresse Adresse { get; set; }
    }

    public class Adresse
    {
        /// <summary>
        /// Street and house number are kept apart, in the two parts that
        /// AddressUtils.trenneStrasseHausnummer splits from one line.
        /// </summary>
        public string Straße { get; set; }
        public string Hausnummer { get; set; }
        public string Anmerkung { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Bundesland { get; set; }
        public Land Land { get; set; }
    }
}

/*
 * Describes a mutable customer and vehicle record in which every member is read-write. Most
 * members are strings; Kilometerstand and Kundennummer are ints.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IDotNetKunde {
        string PolizeilichesKennzeichen { get; set; }
        string Name { get; set; }
        string Telefon { get; set; }
        string Telefax { get; set; }
        string FahrzeugTyp { get; set; }
        /// <summary>
        /// This is a non-nullable int, so an unknown mileage cannot be told apart from zero.
        /// </summary>
        int Kilometerstand { get; set; }
        int Kundennummer { get; set; }
        string Anrede { get; set; }
        string Name2 { get; set; }
        string Kurzname { get; set; }
        string Adresszusatz { get; set; }
        string Strasse { get; set; }
        string Plz { get; set; }
        string Ort { get; set; }
        string Fahrgestellnummer { get; set; }
        string Mobil { get; set; }
        string TelefonGeschaeft { get; set; }
        string EMail { get; set; }
        string EMailRechnungsversand { get; set; }
        string Rdks { get; set; }
    }
}

using System;
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Contract for the DAT3 valuation service: token, contract URLs, contract creation and
    /// download, and the step-by-step vehicle classification lookups. Implementations hold
    /// resources and must be disposed.
    /// </summary>
    public interface IDat3BusinessLogik : IDisposable {
        string GenerateToken();
        string GetVorgaengeAuflistenUrl(IDatLogin datLogin);
        string GetVorgangBearbeitenUrl(IDatLogin datLogin, long contractId);
        /// <summary>
        /// Returns the contract id that VorgangAbrufen later needs to fetch the package again.
        /// </summary>
        long VorgangErzeugen(string contractName, IDatKunde kunde, IDatFahrzeug fahrzeug);

        /// <summary>
        /// Diese Methode kann genutzt werden um ein DAT3 Paket zu eineme späteren Zeitpunkte abzurufen und im Pfad zu speichern
        /// Dafür ist die ContractId notwendig, welche beim Vorgangstart zurückgegeben wird
        /// </summary>
        void VorgangAbrufen(long contractId, string pfad);
        /// <summary>
        /// Diese Methode holt alle Vorgänge anhand der Parameter vom DAT3.
        /// Es wird das letzte Paket, welches zugeordnet ist abgeholt.
        /// Es wird immer die ContractID + der Vorgangsname verwendet, um das Paket zu speichern.
        /// Es findet keine Überprüfung statt, ob bereits die Datei exisitiert.
        /// </summary>
        /// <param name="vin">Wenn keine VIN mitgegeben wird, werden alle Vorgänge mit dem angegebenen Login abgeholt.
        /// Wird eine VIN übergeben werden alle Vorgänge mit der VIN abgeholt.
        /// Dabei wird abhängig vom Uservalue ein unterschiedliches Login verwendet...
        /// Enthält der Uservalue einen der Teiler Filter, Betrieb, Arbeitsplatz, User, wird der aktuell angemeldete Benutzer (UserVorhanden==true)
        /// anstatt des Handlers verwendet. </param>
        /// <param name="ausgabePfad">Ist das Leerstring wird standardmäßig der ReadPfad aus der calsalor.ini verwendet.</param>
        void VorgaengeAbholen(string vin, string ausgabePfad);
        /// <summary>
        /// Login data used by later calls that need a login; set it before those calls.
        /// </summary>
        void SetLoginDaten(IDatLogin login);

        /// <summary>
        /// The classification lookups form a chain: each level's key from the previous dictionary
        /// is passed into the next call, from vehicle kind through manufacturer, main type and sub
        /// type.
        /// </summary>
        Dictionary<int, string> GetFahrzeugArten();
        Dictionary<int, string> GetHersteller(int fahrzeugArt, DateTime? erstzulassung);
        Dictionary<int, string> GetHauptTypen(int fahrzeugArt, int hersteller, DateTime? erstzulassung);
        /// <summary>
        /// Sub types and all later lookups filter by build-period bounds instead of the
        /// first-registration date; a null bound leaves that side open.
        /// </summary>
        Dictionary<int, string> GetUnterTypen(int fahrzeugArt, int hersteller, int hauptTyp, int? minBauzeit, int? maxBauzeit);
        Dictionary<int, string> GetMotorVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp, int? minBauzeit, int? maxBauzeit);
        /// <summary>
        /// optionen carries keys already chosen from other variant lists so the remaining choices
        /// narrow accordingly; null means none chosen.
        /// </summary>
        Dictionary<int, string> GetKarosserieVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp, int? minBauzeit, int? maxBauzeit, List<int> optionen = null );
        Dictionary<int, string> GetGetriebeVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp, int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetBauartVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp, int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetRadstandVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp, 
            int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetAntriebsartVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp,
            int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetAchsAnzahlVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp, 
            int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetFahrerhausVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp,
            int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetFederungsartVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp,
            int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetTonnageVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp,
            int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        Dictionary<int, string> GetAusstattungsVarianten(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp,
            int? minBauzeit, int? maxBauzeit, List<int> optionen = null);
        /// <summary>
        /// Tells which variant groups apply to the given type, so only those lookups need to be
        /// offered.
        /// </summary>
        List<DatClassificationGroupEnum> GetOptionen(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp,
            int? minBauzeit, int? maxBauzeit);

        /// <summary>
        /// Builds the code from the chosen chain plus the selected option keys.
        /// </summary>
        string GetDatEuropaCode(int fahrzeugArt, int hersteller, int hauptTyp, int unterTyp, List<int> optionen = null);
        /// <summary>
        /// Turns a first-registration date into the int build-period value the variant lookups
        /// expect.
        /// </summary>
        int GetBauzeit(DateTime erstzulassung);
        /// <summary>
        /// The ref parameters are both input and output; the bool reports whether a code was found.
        /// </summary>
        bool GetDatEuropaCodeByVin(string fahrgestellnummer, ref DateTime? erstzulassung, ref string datEuropaCode);
        bool GetDatEuropaCodeByKbaNummer(string kbaNummer, ref DateTime? erstzulassung, ref string datEuropaCode);
        bool GetDatEuropaCode(ref DateTime? erstzulassung, ref string datEuropaCode);

    }
}

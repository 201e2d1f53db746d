/*
 * Holds read-only login values plus a settable data path and method, with an emptiness flag and a
 * display string.
 */
namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für die Kalkulationsschnittstelle
    /// </summary>
    public interface IKalkulationParameter {
        string Benutzer { get; }
        string Passwort { get; }
        string Kundennummer { get; }

        string Datenpfad { get; set; }
        string Methode { get; set; }

        bool IsEmpty { get; }

        string ToDisplayString();
    }
}

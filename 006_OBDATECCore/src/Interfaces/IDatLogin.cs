/*
 * Supplies a read-only customer number, user and password for a login.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IDatLogin {
        string Kundennummer { get; }
        string Benutzer { get; }
        string Passwort { get; }
    }
}

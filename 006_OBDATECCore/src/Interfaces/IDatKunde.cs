/*
 * Exposes read-only customer address and contact strings, with the salutation as an AnredeEnum. No
 * member sets values, so callers can only read.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    public interface IDatKunde {
        string Name1 { get; }
        string Name2 { get; }
        string Strasse { get; }
        string Hausnummer { get; }
        string Postleitzahl { get; }
        string Ort { get; }
        string Land { get; }
        string Titel { get; }
        string EMail { get; }
        string Telefon { get; }
        string TelefonGeschaeftlich { get; }
        string TelefonMobil { get; }
        string Fax { get; }
        AnredeEnum Anrede { get; }
    }
}

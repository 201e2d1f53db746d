using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Status codes returned for a request. Codes 101 to 117 and 500 are service-side results, 1 to
  /// 999 with leading zeros come from the Cobol program, and -1 marks a status not yet known.
  /// </summary>
  public enum ResponseStatusEnum
  {
    /// <summary>
    /// Hidden from the UI because it never reaches the user as a real result.
    /// </summary>
    [NonUIProperty]
    Unbekannt                     = -1,

    /// <summary>
    /// 0: Anfrage wurde fehlerfrei ausgeführt
    /// </summary>
    [LocalizedDescription("ResponseStatusErfolg", "")]
    Erfolg                        = 0,
    /// <summary>
    /// 101: Keine Eingabedaten
    /// </summary>
    [LocalizedDescription("ResponseStatusEmpty", "")]
    Empty                         = 101,
    /// <summary>
    /// 102: Der Aufruf des Programms ist fehlerhaft
    /// </summary>
    [LocalizedDescription("ResponseStatusFalscherAufruf", "")]
    FalscherAufruf                = 102,
    /// <summary>
    /// 103: Aufrufdatei defekt oder nicht vorhanden
    /// </summary>
    [LocalizedDescription("ResponseStatusAufrufdateiDefektOderFehlt", "")]
    AufrufdateiDefektOderFehlt    = 103,
    /// <summary>
    /// 104: Keine Antwort
    /// </summary>
    [LocalizedDescription("ResponseStatusKeineAntwort", "")]
    KeineAntwort                  = 104,
    /// <summary>
    /// 105: Konfigurationsfehler
    /// </summary>
    [LocalizedDescription("ResponseStatusKonfigurationsfehler", "")]
    Konfigurationsfehler          = 105,
    /// <summary>
    /// 106: Keine Verbindung zum Service
    /// </summary>
    [LocalizedDescription("ResponseStatusKeineVerbindungZumService", "")]
    KeineVerbindungZumService     = 106,
    /// <summary>
    /// 107: Nicht lesbare Antwort
    /// </summary>
    [LocalizedDescription("ResponseStatusNichtLesbareAntwort", "")]
    NichtLesbareAntwort           = 107,
    /// <summary>
    /// 108: Unvollständige Antwort
    /// </summary>
    [LocalizedDescription("ResponseStatusUnvollstaendigeAntwort", "")]
    UnvollstaendigeAntwort        = 108,
    /// <summary>
    /// 109: Ungültige Anforderung
    /// </summary>
    [LocalizedDescription("ResponseStatusUngueltigeAnforderung", "")]
    UngueltigeAnforderung         = 109,
    /// <summary>
    /// 110: Externer Fehler
    /// </summary>
    [LocalizedDescription("ResponseStatusExternerFehler", "")]
    ExternerFehler                = 110,
    /// <summary>
    /// 111: Versionskonflikt
    /// </summary>
    [LocalizedDescription("ResponseStatusVersionskonflikt", "")]
    Versionskonflikt              = 111,
    /// <summary>
    /// 112: Interner Fehler
    /// </summary>
    [LocalizedDescription("ResponseStatusInternerFehler", "")]
    InternerFehler                = 112,
    /// <summary>
    /// 113: Die Anfrage wurde abgebrochen
    /// </summary>
    [LocalizedDescription("ResponseStatusAbfrageAbgebrochen", "")]
    AbfrageAbgebrochen            = 113,
    /// <summary>
    /// 114: Die Anfrage ist nicht lesbar
    /// </summary>
    [LocalizedDescription("ResponseStatusNichtLesbareAnfrage", "")]
    NichtLesbareAnfrage           = 114,
    /// <summary>
    /// 115: Lock-Timeout
    /// </summary>
    [LocalizedDescription("ResponseStatusLockTimeout", "")]
    LockTimeout                   = 115,
    /// <summary>
    /// 116: Programm läuft schon
    /// </summary>
    [LocalizedDescription("ResponseStatusProgrammLaeuftSchon", "")]
    ProgrammLaeuftSchon           = 116,
    /// <summary>
    /// 117: Auftrag ohne Kunde
    /// </summary>
    [LocalizedDescription("ResponseStatusAuftragOhneKunde", "")]
    AuftragOhneKunde              = 117,

    /// <summary>
    /// 500: Verwende Memo
    /// </summary>
    VerwendeMemo                  = 500,

    /// <summary>
    /// 0001: Startfehler des Cobol-Programms
    /// </summary>
    CobolStartFehler              = 0001,
    /// <summary>
    /// 0002: Anmeldungsfehler des Cobol-Programms
    /// </summary>
    CobolAnmeldungFehler          = 0002,
    /// <summary>
    /// 0003: Schnittstellenfehler des Cobol-Programms
    /// </summary>
    CobolSchnittstelleFehler      = 0003,
    /// <summary>
    /// 0004: Nachrichtenfehler des Cobol-Programms
    /// </summary>
    CobolNachrichtFehler          = 0004,
    /// <summary>
    /// 0005: Steuerungsfehler des Cobol-Programms
    /// </summary>
    CobolSteuerungFehler          = 0005,
    /// <summary>
    /// 0006: Dateifehler des Cobol-Programms
    /// </summary>
    CobolDateiFehler              = 0006,
    /// <summary>
    /// 0007: Logikfehler des Cobol-Programms
    /// </summary>
    CobolLogikFehler              = 0007,
    /// <summary>
    /// 0008: Lizenzfehler des Cobol-Programms
    /// </summary>
    CobolLizenzFehler             = 0008,
    /// <summary>
    /// 0010: kein Treffer
    /// </summary>
    CobolKeinTreffer              = 0010,
    /// <summary>
    /// 0011: keine Aktion
    /// </summary>
    CobolKeineAktion              = 0011,
    /// <summary>
    /// 0012: Update-Fehler
    /// </summary>
    CobolUpdateFehler             = 0012,
    /// <summary>
    /// 0013: Zu viele Treffer
    /// </summary>
    CobolZuVieleTreffer           = 0013,
    /// <summary>
    /// 0014: Fehler in der Verarbeitung
    /// </summary>
    CobolVerarbeitungFehler       = 0014,

    /// <summary>
    /// 0998: Timeout des Cobol-Programms
    /// </summary>
    CobolTimeout                  = 0998,
    /// <summary>
    /// 0999: sonstiger Fehler
    /// </summary>
    CobolSonstigerFehler          = 0999,
  }
}

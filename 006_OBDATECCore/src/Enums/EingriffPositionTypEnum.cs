/*
 * Position types with explicit values. Six of them carry a localized label key plus a one-letter
 * second argument. NichtDefiniert, Produkt, ArbeitSpezial, TeilUnbekannt, ProduktUnbekannt and
 * Eingriff carry no attribute.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums;

public enum EingriffPositionTypEnum
{
    NichtDefiniert = 0,
    [LocalizedDescription("EingriffPositionTypTeil", "A")]
    Teil = 1,
    Produkt = 2,
    [LocalizedDescription("EingriffPositionTypArbeit", "W")]
    ArbeitStandard = 3,
    ArbeitSpezial = 4,
    [LocalizedDescription("EingriffPositionTypText", "T")]
    Text = 5,
    [LocalizedDescription("EingriffPositionTypFahrzeug", "F")]
    Fahrzeug = 6,
    [LocalizedDescription("EingriffPositionTypLeerzeile", "L")]
    Leerzeile = 7,
    [LocalizedDescription("EingriffPositionTypNeueSeite", "N")]
    NeueSeite = 8,

    TeilUnbekannt = 11,
    ProduktUnbekannt = 12,
    Eingriff = 99
}

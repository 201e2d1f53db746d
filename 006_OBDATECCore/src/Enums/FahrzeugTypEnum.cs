/*
 * Types numbered 0 to 6, each with a localized label key. Unbekannt is -1 and hidden by
 * NonUIProperty, so an unset field reads as Kundenfahrzeug, not Unbekannt.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums;

public enum FahrzeugTypEnum
{
    [NonUIProperty]
    Unbekannt = -1,
    [LocalizedDescription("FahrzeugTypKundenfahrzeug")]
    Kundenfahrzeug = 0,
    [LocalizedDescription("FahrzeugTypErsatzfahrzeug")]
    Ersatzfahrzeug = 1,
    [LocalizedDescription("FahrzeugTypNeufahrzeug")]
    Neufahrzeug = 2,
    [LocalizedDescription("FahrzeugTypGebrauchtfahrzeug")]
    Gebrauchtfahrzeug = 3,
    [LocalizedDescription("FahrzeugTypKommissionsfahrzeug")]
    Kommissionsfahrzeug = 4,
    [LocalizedDescription("FahrzeugTypGebrauchtfahrzeugDifferenzbesteuert")]
    GebrauchtfahrzeugDifferenzbesteuert = 5,
    [LocalizedDescription("FahrzeugTypVorfuerfahrzeug")]
    Vorfuerfahrzeug = 6,
}

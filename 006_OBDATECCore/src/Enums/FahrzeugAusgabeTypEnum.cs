/*
 * Output types in three blocks of five: Bestand values are the base values plus 10 and Verkauft
 * values plus 20, e.g. Neuwagen 1, BestandNeuwagen 11, VerkauftNeuwagen 21.
 */
namespace OBDATEC.Core.Enums;

public enum FahrzeugAusgabeTypEnum
{
    Unbekannt = -1,
    Standard = 0,
    Neuwagen = 1,
    Gebrauchtwagen = 2,
    GebrauchtwagenRegelbesteuert = 3,
    GebrauchtwagenDifferenzbesteuert = 4,
    BestandStandard = 10,
    BestandNeuwagen = 11,
    BestandGebrauchtwagen = 12,
    BestandGebrauchtwagenRegelbesteuert = 13,
    BestandGebrauchtwagenDifferenzbesteuert = 14,
    VerkauftStandard = 20,
    VerkauftNeuwagen = 21,
    VerkauftGebrauchtwagen = 22,
    VerkauftGebrauchtwagenRegelbesteuert = 23,
    VerkauftGebrauchtwagenDifferenzbesteuert = 24,
}

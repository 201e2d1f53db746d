/*
 * Unbekannt is 0, so an unset price type reads as Unbekannt.
 */
namespace OBDATEC.Core.Enums
{
    public enum PreisTypEnum
    {
        Unbekannt = 0,
        ProStueck = 1,
        Prozent = 2,
        Pauschal = 3
    }
}

/*
 * List-printing output type with the single member Zeitstempelung at 1; no member is 0.
 */
namespace OBDATEC.Core.Enums
{
    public enum Wb3000ListeDruckenAusgabeTypEnum
    {
        Zeitstempelung = 1,
    }
}

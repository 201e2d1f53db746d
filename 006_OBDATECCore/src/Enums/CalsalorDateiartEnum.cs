/*
 * Lists Calsalor file kinds; Normal and MitSchluessel share value 0, so they compare equal.
 */
namespace OBDATEC.Core.Enums
{
    public enum CalsalorDateiartEnum
    {
        Normal = 0,

        MitSchluessel = 0,

        SequenziellOhneSchluessel = 1,

        SequenziellMitSchluessel = 2
    }
}

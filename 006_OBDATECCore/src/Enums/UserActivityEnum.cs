/*
 * Classifies user activity; Unbekannt is -1, so Workshop is 0 and PartShop is 1.
 */
namespace OBDATEC.Core.Enums
{
    public enum UserActivityEnum
    {
        Unbekannt = -1,
        Workshop,
        PartShop,
    }
}

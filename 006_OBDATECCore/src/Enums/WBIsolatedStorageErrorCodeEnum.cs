/*
 * Error codes for isolated storage; Undefined is -1, the failures run 1 to 4, and no member is 0.
 */
namespace OBDATEC.Core.Enums
{
    public enum WBIsolatedStorageErrorCodeEnum
    {
        Undefined                 = -1,
        SerializationFailed       = 1,
        DeserializationFailed     = 2,
        FileCanNotBeDeleted       = 3,
        FileIsWriteProtected      = 4,
    }
}

/*
 * Encryption kind; Default is an alias of Aes, so both equal 0, and Rsa is 1.
 */
namespace OBDATEC.Core.Enums
{
    public enum VerschluesselungsArtEnum
    {
        Default = Aes,
        Aes     = 0,
        Rsa     = 1
    }
}

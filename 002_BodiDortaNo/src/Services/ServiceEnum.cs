/*
 * Lists service identifiers; the numeric value picks the hourly timestamp slot.
 */
namespace Bodi.DortaNo.Services
{
    public enum ServiceEnum
    {
        SymerioECommerce = 0
    }
}

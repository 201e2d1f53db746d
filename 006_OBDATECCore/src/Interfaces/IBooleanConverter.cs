/*
 * Converts any object to a nullable bool, so a conversion may yield null.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IBooleanConverter
    {
        bool? ConvertToBool(object wert);
    }
}

/*
 * Declares a delegate type that converts any object value into a string.
 */
namespace OBDATEC.Core.Interfaces
{
    public static class Delegates
    {
        public delegate string AspectToStringConverterDelegate(object value);
    }
}

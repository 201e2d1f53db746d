/*
 * Gives an item a settable reference to a parent of class type T.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IChildItem<T> where T : class
    {
        T Parent { get; set; }
    }
}

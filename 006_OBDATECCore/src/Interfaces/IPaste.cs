/*
 * Marks a type that can perform a paste through one parameterless method.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IPaste
    {
        void Paste();
    }
}

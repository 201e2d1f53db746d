/*
 * Marks a type whose whole content can be selected with one call.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ISelectAll
    {
        void SelectAll();
    }
}

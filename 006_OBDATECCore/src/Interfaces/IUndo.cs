/*
 * Marks a type that offers a single parameterless Undo operation.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IUndo
    {
        void Undo();
    }
}

/*
 * Lets callers pass a description text to the implementer.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ISetDescription
    {
        void SetDescription(string text);
    }
}

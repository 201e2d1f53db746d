/*
 * Handles args for a caller against expected parameter names, with mitException defaulting to
 * true.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface IArgumentHandler
    {
        void Handle(object verursacher, string[] erwarteteParameter, bool mitException = true, params object[] args);
    }
}

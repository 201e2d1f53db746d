/*
 * Handles a missing parameter given the caller, the value and the name; mitException defaults to
 * true.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IMissingArgumentHandler {
        void Handle(object verursacher, object parameter, string parametername, bool mitException = true);
    }
}

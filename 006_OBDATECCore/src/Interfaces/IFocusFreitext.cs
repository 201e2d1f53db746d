/*
 * Declares one parameterless call that moves the focus to a free-text field.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IFocusFreitext {
        void FocusFreitext();
    }
}

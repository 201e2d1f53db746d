/*
 * Exposes a flag that tells whether the object has been disposed.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IIsDisposed {
        bool IsDisposed { get; }
    }
}

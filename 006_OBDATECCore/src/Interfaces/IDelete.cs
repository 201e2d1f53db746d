/*
 * Declares a single parameterless Delete operation with no return value.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IDelete {
        void Delete();
    }
}

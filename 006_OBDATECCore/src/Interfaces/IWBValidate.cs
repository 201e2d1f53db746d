/*
 * Contract for objects that check themselves and report the outcome as a bool.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWBValidate
{
    bool Validate();
}

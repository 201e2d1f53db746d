/*
 * Service states with implicit values 0 to 3; Automatic is the default.
 */
namespace OBDATEC.Core.Enums;

public enum DiensteStatusEnum
{
    Automatic,
    Running,
    Stopped,
    Deactivated
}

/*
 * Gets or sets an EllipsisFormatEnum value named AutoEllipsis.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IAutoEllipsis
    {
        EllipsisFormatEnum AutoEllipsis { get; set; }
    }
}

/*
 * IsValid returns a bool and an out string named invalid; Version holds a QuelleVersionKey.
 */
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Interfaces
{
    public interface IConvertableDatensatzBase
    {
        bool IsValid(out string invalid);
        QuelleVersionKey Version { get; set; }
    }
}

/*
 * Holds a text comparison operator and a text comparison mode.
 */
using OBDATEC.Core.Enums;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface ITextsuche
    {
        TextVergleichsoperatorEnum TextVergleichsoperator { get; set; }
        TextvergleichEnum Textvergleich { get; set; }
    }
}

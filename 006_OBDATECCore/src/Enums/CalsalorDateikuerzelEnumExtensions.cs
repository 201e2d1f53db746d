using System;
using OBDATEC.Core;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// CalsalorDateikuerzelEnum Extensions
    /// </summary>
    public static class CalsalorDateikuerzelEnumExtensions
    {
        /// <summary>
        /// Liefert das Kürzel gemäß Enum-Wert.
        /// </summary>
        /// <param name="kuerzel">Dateikürzel-Enum-Wert</param>
        /// <returns>Kürzel</returns>
        public static string GetKuerzel(this CalsalorDateikuerzelEnum kuerzel)
        {
            // The short code is the enum value's description text.
            return kuerzel.GetDescription();
        }

        /// <summary>
        /// Liefert den Enum-Wert gemäß Kürzeltext.
        /// </summary>
        /// <param name="kuerzeltext">Kürzeltext PIA, OAM oder PAM</param>
        /// <returns>CalsalorDateikuerzelEnum</returns>
        public static CalsalorDateikuerzelEnum GetKuerzelEnum(this string kuerzeltext)
        {
            // Text that cannot be converted gives NichtDefiniert instead of an exception.
            return WBConvert.ToEnum(kuerzeltext, CalsalorDateikuerzelEnum.NichtDefiniert);
        }
    }
}

using System;
using OBDATEC.Core;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// ReturnCode Extensionklasse OAM/SAM/PAM
    /// </summary>
    public static class CalsalorDateistatusCode4EnumExtensions
    {
        /// <summary>
        /// Liefert das Enum für ReturnCode.
        /// </summary>
        /// <param name="returnCode">ReturnCode</param>
        /// <returns>CalsalorDateistatusCode4Enum</returns>
        public static CalsalorDateistatusCode4Enum GetReturnCode(string returnCode)
        {
            // Unconvertible return codes give Undefined.
            return WBConvert.ToEnum(returnCode, CalsalorDateistatusCode4Enum.Undefined);
        }
    }
}

using System;
using OBDATEC.Core;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// ReturnCode Extensionklasse für Dateistatus
    /// </summary>
    public static class CalsalorDateistatusCode2EnumExtensions
    {
        /// <summary>
        /// Liefert das Enum gemäß Datei-Returncode.
        /// </summary>
        /// <param name="returnCode">Returncode</param>
        /// <returns>ReturnCode-Bedeutung (CalsalorDateistatusCode2Enum)</returns>
        public static CalsalorDateistatusCode2Enum GetReturnCode(string returnCode)
        {
            // Unconvertible return codes give NoDvError, so unreadable input looks the same as
            // success.
            return WBConvert.ToEnum(returnCode, CalsalorDateistatusCode2Enum.NoDvError);
        }
    }
}

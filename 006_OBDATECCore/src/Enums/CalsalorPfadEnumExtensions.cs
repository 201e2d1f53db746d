using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Extensionklasse für CalsaLor Verzeichnisse
    /// </summary>
    public static class CalsalorPfadEnumExtensions
    {
        /// <summary>
        /// Liefert die aufgelösten Pfad als Text.
        /// </summary>
        /// <param name="operation">CalsalorPfadEnum</param>
        /// <returns>Pfad als Text</returns>
        public static string GetOperation(CalsalorPfadEnum operation)
        {
            // The path text is the enum value's description.
            return operation.GetDescription();
        }
    }
}

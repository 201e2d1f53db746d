using System.IO;

namespace OBDATEC.Core
{
    /// <summary>Statische Funktionen für Verzeichnisse.</summary>
    public static class WBDirectory
    {
        /// <summary>
        /// Legt das Verzeichnis samt fehlender Elternverzeichnisse an, falls es noch nicht
        /// existiert, and returns it.
        /// </summary>
        public static DirectoryInfo CreateDirectoryIfNotExist(string verzeichnis)
        {
            return Directory.CreateDirectory(verzeichnis);
        }
    }
}

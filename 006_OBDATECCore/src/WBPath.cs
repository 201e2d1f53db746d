using System.IO;

namespace OBDATEC.Core
{
    /// <summary>Statische Funktionen für Pfade.</summary>
    public static class WBPath
    {
        /// <summary>
        /// Ersatz für System.IO.Path.Combine(); null counts as an empty part. A rooted second part
        /// replaces the first, as in Path.Combine.
        /// </summary>
        public static string Combine(string pfad1, string pfad2)
        {
            return Path.Combine(pfad1 ?? string.Empty, pfad2 ?? string.Empty);
        }

        /// <summary>
        /// Ersatz für System.IO.Path.GetTempFileName(): creates an empty file in the temp folder
        /// and returns its full name.
        /// </summary>
        public static string GetTempFileName()
        {
            return Path.GetTempFileName();
        }
    }
}

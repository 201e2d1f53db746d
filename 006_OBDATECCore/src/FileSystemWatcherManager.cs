using System;
using System.Collections.Concurrent;
using System.IO;

namespace OBDATEC.Core
{
    /// <summary>
    /// Hält die FileSystemWatcher der Anwendung; ein registrierter Watcher bleibt bis zum Prozessende aktiv.
    /// </summary>
    public class FileSystemWatcherManager
    {
        #region fields

        private static FileSystemWatcherManager m_Instanz;

        private readonly ConcurrentDictionary<Guid, FileSystemWatcher> m_Watcher = new ConcurrentDictionary<Guid, FileSystemWatcher>();

        #endregion

        #region Singleton

        public static FileSystemWatcherManager Instanz => m_Instanz ?? (m_Instanz = new FileSystemWatcherManager());

        private FileSystemWatcherManager()
        {
        }

        #endregion

        #region functions

        /// <summary>
        /// Überwacht <paramref name="filter"/> im Verzeichnis <paramref name="pfad"/> und ruft bei jeder Änderung
        /// <paramref name="handler"/> auf
        /// </summary>
        /// <param name="id">Die Kennung des neuen Watchers</param>
        public void Register(string pfad, string filter, bool includeSubdirectories, Action<FileSystemEventArgs> handler, out Guid id, NotifyFilters notifyFilter)
        {
            var watcher = new FileSystemWatcher(pfad, filter)
            {
                IncludeSubdirectories = includeSubdirectories,
                NotifyFilter = notifyFilter
            };

            watcher.Changed += (sender, args) => handler(args);
            watcher.Created += (sender, args) => handler(args);
            watcher.Renamed += (sender, args) => handler(args);

            id = Guid.NewGuid();
            m_Watcher[id] = watcher;

            watcher.EnableRaisingEvents = true;
        }

        #endregion
    }
}

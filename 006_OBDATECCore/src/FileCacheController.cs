using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;

namespace OBDATEC.Core
{
  public class FileCacheController
  {
    private Func<DateTime, DateTime, bool> m_IsDirtyPredicate;
    readonly Dictionary<string, DateTime> m_LetzteAenderungen = new Dictionary<string, DateTime>();

    /// <summary>
    /// Der Konstruktor.
    /// </summary>
    public FileCacheController(params FileInfo[] dateien)
    {
      if (dateien != null && dateien.Any())
      {
        AddDateien(dateien);
      }

      m_IsDirtyPredicate = (d1, d2) => d1 != d2;
    }

    /// <summary>
    /// Predicate zum Testen ob Datei verändert ist.
    /// </summary>
    public Func<DateTime, DateTime, bool> IsDirtyPredicate
    {
      get { return m_IsDirtyPredicate; }
      // Assigning null restores the default inequality test.
      set { m_IsDirtyPredicate = value ?? ((d1, d2) => d1 != d2); }
    }

    /// <summary>
    /// Fügt dem Cache eine Datei hinzu.
    /// </summary>
    private void AddDateien(params FileInfo[] dateien)
    {
      if (dateien != null && dateien.Any())
      {
        RemoveDateien(dateien);

        foreach (var datei in dateien.Where(f => f != null))
        {
          // MinValue makes the first IsDirty call report any existing file as dirty under the
          // default predicate.
          m_LetzteAenderungen[datei.FullName] = DateTime.MinValue;
        }
      }
    }

    /// <summary>
    /// Entfernt die Datei aus dem Cache.
    /// </summary>
    private void RemoveDateien(params FileInfo[] dateien)
    {
      if (dateien != null && dateien.Any())
      {
        foreach (FileInfo datei in dateien.Where(f => f != null))
        {
          m_LetzteAenderungen.Remove(datei.FullName);
        }
      }
    }

    /// <summary>
    /// Setzt den Datenzeitstempel der Cache-Datei auf Min zurück.
    /// </summary>
    public void Reset()
    {
      foreach (var item in m_LetzteAenderungen.ToList())
      {
        m_LetzteAenderungen[item.Key] = DateTime.MinValue;
      }
    }

    /// <summary>
    /// Prüft, ob die Datei modifiziert worden ist.
    /// </summary>
    /// <param name="zeitstempelAktualisieren">Wenn True, dann wird der Zeitstempel der Datei nach dem Abfragen aktualisiert.</param>
    public bool IsDirty(bool zeitstempelAktualisieren = true)
    {
      bool result = false;

      // The snapshot is required because the loop writes back into the dictionary, and changing it
      // while enumerating it directly would throw.
      foreach (var item in m_LetzteAenderungen.Select(f => new { File = new FileInfo(f.Key), LastWriteTime = f.Value }).ToList())
      {
        // Missing files never count as dirty, and their stored timestamp stays unchanged.
        if (item.File.Exists)
        {
          // The predicate runs before "|| result", so every existing file is tested even once one
          // is dirty. Its arguments are the current write time, then the stored one.
          result = m_IsDirtyPredicate.Invoke(item.File.LastWriteTime, item.LastWriteTime) || result;

          if (zeitstempelAktualisieren)
          {
            m_LetzteAenderungen[item.File.FullName] = item.File.LastWriteTime;
          }
        }
      }

      return result;
    }
  }
}

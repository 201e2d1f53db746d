using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace OBDATEC.Core
{
    /// <summary>
    /// Reads and writes sections and keys of an INI file the way the Windows profile functions do:
    /// section and key names ignore case, the first section and key of a name win, and the file is
    /// read anew on every call. Text is read and written as code page 1252 through WBFile.
    /// </summary>
    public class IniFile
    {
        private readonly FileInfo m_Datei;

        public IniFile(FileInfo datei)
        {
            m_Datei = datei;
        }

        public string Filename => m_Datei.FullName;

        /// <summary>
        /// Gives the value of the key, or an empty string when the file, section or key is
        /// missing. With trimmen the blanks around the value are removed.
        /// </summary>
        public string Lesen(string section, string key, bool trimmen)
        {
            var zeilen = ZeilenLesen();
            var index = Suchen(zeilen, section, key, out _);
            if (index < 0 || !IstEintrag(zeilen[index], out _, out var wert))
            {
                return string.Empty;
            }

            return trimmen ? wert.Trim() : wert;
        }

        /// <summary>
        /// Writes key=value into the section, adding the section at the end when it is missing. A
        /// null value deletes the key. False when the file could not be read or written.
        /// </summary>
        public bool Schreiben(string section, string key, string value)
        {
            try
            {
                var zeilen = ZeilenLesen();
                var index = Suchen(zeilen, section, key, out var einfuegen);
                if (value == null)
                {
                    if (index < 0)
                    {
                        return true;
                    }

                    zeilen.RemoveAt(index);
                }
                else if (index >= 0)
                {
                    zeilen[index] = key + "=" + value;
                }
                else if (einfuegen >= 0)
                {
                    zeilen.Insert(einfuegen, key + "=" + value);
                }
                else
                {
                    zeilen.Add("[" + section + "]");
                    zeilen.Add(key + "=" + value);
                }

                WBFile.WriteAllLines(Filename, zeilen);
                return true;
            }
            catch (Exception)
            {
                // WBFile has already logged the failure.
                return false;
            }
        }

        public bool SchluesselExistiert(string section, string key)
        {
            return Suchen(ZeilenLesen(), section, key, out _) >= 0;
        }

        /// <summary>
        /// True when the file exists, has at least one section, and every other line is a
        /// comment (";" or "#"), blank or a key=value entry inside a section.
        /// </summary>
        public bool IstGueltig
        {
            get
            {
                if (!File.Exists(Filename))
                {
                    return false;
                }

                var sectionGefunden = false;
                foreach (var zeile in ZeilenLesen().Select(z => z.Trim()).Where(z => z.Length > 0 && !IstKommentar(z) && !z.StartsWith("#", StringComparison.Ordinal)))
                {
                    if (IstSection(zeile, out _))
                    {
                        sectionGefunden = true;
                    }
                    else if (!sectionGefunden || !IstEintrag(zeile, out _, out _))
                    {
                        return false;
                    }
                }

                return sectionGefunden;
            }
        }

        /// <summary>
        /// Rewrites the file tidied: sections of the same name are merged, later duplicates of a key
        /// and keys without a value are dropped, as are blank and unreadable lines and sections
        /// left empty. Comments stay. False when the file is missing or cannot be written.
        /// </summary>
        public bool Cleanup()
        {
            if (!File.Exists(Filename))
            {
                return false;
            }

            try
            {
                var kopf = new List<string>();
                var sections = new List<string>();
                var inhalte = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                var schluessel = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                string aktuell = null;
                foreach (var zeile in ZeilenLesen().Select(z => z.Trim()))
                {
                    if (IstSection(zeile, out var name))
                    {
                        aktuell = name;
                        if (!inhalte.ContainsKey(name))
                        {
                            sections.Add(name);
                            inhalte[name] = new List<string>();
                        }
                    }
                    else if (IstKommentar(zeile))
                    {
                        (aktuell == null ? kopf : inhalte[aktuell]).Add(zeile);
                    }
                    else if (aktuell != null && IstEintrag(zeile, out var key, out var wert) &&
                             wert.Trim().Length > 0 && schluessel.Add(aktuell + "\n" + key))
                    {
                        inhalte[aktuell].Add(key + "=" + wert.Trim());
                    }
                }

                var ergebnis = new List<string>(kopf);
                foreach (var name in sections.Where(s => inhalte[s].Any()))
                {
                    if (ergebnis.Count > 0)
                    {
                        ergebnis.Add(string.Empty);
                    }

                    ergebnis.Add("[" + name + "]");
                    ergebnis.AddRange(inhalte[name]);
                }

                WBFile.WriteAllLines(Filename, ergebnis);
                return true;
            }
            catch (Exception)
            {
                // WBFile has already logged the failure.
                return false;
            }
        }

        private List<string> ZeilenLesen()
        {
            return File.Exists(Filename) ? WBFile.ReadAllLines(Filename).ToList() : new List<string>();
        }

        /// <summary>
        /// Gives the line index of the key in the first section of that name, or -1. einfuegen is
        /// the line after the section's last entry (or its header), or -1 when the section is
        /// missing.
        /// </summary>
        private static int Suchen(IList<string> zeilen, string section, string key, out int einfuegen)
        {
            einfuegen = -1;
            var inSection = false;
            for (var i = 0; i < zeilen.Count; i++)
            {
                if (IstSection(zeilen[i], out var name))
                {
                    if (inSection)
                    {
                        break;
                    }

                    inSection = string.Equals(name, section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                    {
                        einfuegen = i + 1;
                    }
                }
                else if (inSection && IstEintrag(zeilen[i], out var eintrag, out _))
                {
                    einfuegen = i + 1;
                    if (string.Equals(eintrag, key, StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }

            return -1;
        }

        private static bool IstKommentar(string zeile)
        {
            return zeile.TrimStart().StartsWith(";", StringComparison.Ordinal);
        }

        private static bool IstSection(string zeile, out string name)
        {
            name = null;
            var text = zeile.Trim();
            var ende = text.IndexOf(']');
            if (text.StartsWith("[", StringComparison.Ordinal) && ende > 0)
            {
                name = text.Substring(1, ende - 1).Trim();
            }

            return name != null;
        }

        private static bool IstEintrag(string zeile, out string key, out string wert)
        {
            key = null;
            wert = null;
            var position = zeile.IndexOf('=');
            if (position > 0 && !IstKommentar(zeile) && zeile.Substring(0, position).Trim().Length > 0)
            {
                key = zeile.Substring(0, position).Trim();
                wert = zeile.Substring(position + 1);
            }

            return key != null;
        }
    }
}

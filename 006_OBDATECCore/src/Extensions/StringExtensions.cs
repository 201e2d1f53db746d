using System;
using System.IO;
using System.Linq;
using System.Text;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Erweiterung <see cref="string"/>; alle Methoden vertragen null.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Byte Order Mark von UTF-8, wenn die Datei als Windows-1252 gelesen wurde.
        /// </summary>
        private const string BomUtf8AlsAnsi = "\u00EF\u00BB\u00BF";

        /// <summary>
        /// Vergleicht zwei Texte. Beide werden vorher wie angegeben gekürzt (Standard: Leerraum an
        /// beiden Enden entfernen); null ist nur dann gleich dem leeren Text, wenn
        /// <paramref name="nullEqualsStringEmpty"/> gesetzt ist, sonst nur gleich null.
        /// </summary>
        public static bool StringEquals(this string value, string other, StringComparison comparisonType = StringComparison.CurrentCulture, bool nullEqualsStringEmpty = false, TrimEnum trim = TrimEnum.Default)
        {
            var text1 = Kuerzen(value, trim);
            var text2 = Kuerzen(other, trim);

            if (nullEqualsStringEmpty)
            {
                text1 = text1 ?? string.Empty;
                text2 = text2 ?? string.Empty;
            }

            return string.Equals(text1, text2, comparisonType);
        }

        /// <summary>
        /// Teilstring ohne Ausnahme: ein Start hinter dem Ende ergibt den leeren Text, eine zu große
        /// Länge endet am Textende, ohne Länge geht es bis zum Ende. Danach wird gekürzt
        /// (Standard: Leerraum an beiden Enden) und, falls gewünscht, mit Leerzeichen auf die Länge
        /// aufgefüllt. null zählt als leerer Text.
        /// </summary>
        public static string SafeSubstring(this string value, int start, int length = -1, TrimEnum trim = TrimEnum.Default, PadEnum pad = PadEnum.NoPadding)
        {
            var text = value ?? string.Empty;
            start = Math.Max(start, 0);

            string result;
            if (start >= text.Length)
            {
                result = string.Empty;
            }
            else if (length < 0 || start + length > text.Length)
            {
                result = text.Substring(start);
            }
            else
            {
                result = text.Substring(start, length);
            }

            result = Kuerzen(result, trim);

            if (length >= 0)
            {
                switch (pad)
                {
                    case PadEnum.PadRight:
                        result = result.PadRight(length);
                        break;
                    case PadEnum.PadLeft:
                        result = result.PadLeft(length);
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Entfernt den Leerraum an beiden Enden; null ergibt den leeren Text.
        /// </summary>
        public static string StringTrim(this string value)
        {
            return (value ?? string.Empty).Trim();
        }

        public static bool StringStartsWith(this string value, string start, StringComparison comparisonType = StringComparison.CurrentCulture, bool nullEqualsStringEmpty = false)
        {
            if (nullEqualsStringEmpty)
            {
                value = value ?? string.Empty;
                start = start ?? string.Empty;
            }

            return value != null && start != null && value.StartsWith(start, comparisonType);
        }

        public static bool StringEndsWith(this string value, string end, StringComparison comparisonType = StringComparison.CurrentCulture, bool nullEqualsStringEmpty = false)
        {
            if (nullEqualsStringEmpty)
            {
                value = value ?? string.Empty;
                end = end ?? string.Empty;
            }

            return value != null && end != null && value.EndsWith(end, comparisonType);
        }

        /// <summary>
        /// Zählt, wie oft <paramref name="suchtext"/> (ohne Überlappung, zeichengenau) im Text
        /// vorkommt.
        /// </summary>
        public static int CountContains(this string value, string suchtext)
        {
            var anzahl = 0;

            if (!string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(suchtext))
            {
                var position = value.IndexOf(suchtext, StringComparison.Ordinal);
                while (position >= 0)
                {
                    anzahl++;
                    position = value.IndexOf(suchtext, position + suchtext.Length, StringComparison.Ordinal);
                }
            }

            return anzahl;
        }

        /// <summary>
        /// Text für das Protokoll: null wird leer, und jeder Zeilenumbruch (\r\n, \n oder \r) wird
        /// zu <see cref="Environment.NewLine"/>, damit er beim Schreiben einheitlich ersetzt wird.
        /// </summary>
        public static string GetLogMessage(this string message)
        {
            return (message ?? string.Empty)
                .Replace("\r\n", "\n")
                .Replace('\r', '\n')
                .Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Hashcode passend zu <see cref="StringEquals"/> mit seinen Standardwerten (gekürzt,
        /// CurrentCulture); null ergibt 0.
        /// </summary>
        public static int GetStringHashCode(this string value)
        {
            return value == null ? 0 : StringComparer.CurrentCulture.GetHashCode(value.Trim());
        }

        /// <summary>
        /// Behält nur die Zeichen aus <paramref name="gueltigeZeichen"/>; jedes andere Zeichen wird
        /// durch <paramref name="ersatz"/> ersetzt (leer: entfernt).
        /// </summary>
        public static string NurGueltigeZeichen(this string value, string gueltigeZeichen, string ersatz)
        {
            var result = new StringBuilder();

            foreach (var zeichen in value ?? string.Empty)
            {
                if ((gueltigeZeichen ?? string.Empty).IndexOf(zeichen) >= 0)
                {
                    result.Append(zeichen);
                }
                else
                {
                    result.Append(ersatz);
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Entfernt ein Byte Order Mark am Textanfang, auch wenn es als Windows-1252 ("ï»¿")
        /// gelesen wurde.
        /// </summary>
        public static string RemoveBom(this string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                if (value[0] == '\uFEFF')
                {
                    return value.Substring(1);
                }

                if (value.StartsWith(BomUtf8AlsAnsi, StringComparison.Ordinal))
                {
                    return value.Substring(BomUtf8AlsAnsi.Length);
                }
            }

            return value;
        }

        /// <summary>
        /// Der Dateipfad in der Schreibweise, die er auf dem Datenträger hat (wichtig, wo das
        /// Dateisystem Groß-/Kleinschreibung unterscheidet). Teile, die es nicht gibt, bleiben wie
        /// angegeben.
        /// </summary>
        public static string GetFilesystemCasingFile(this string pfad)
        {
            return GetFilesystemCasing(pfad, true);
        }

        /// <summary>
        /// Der Verzeichnispfad in der Schreibweise, die er auf dem Datenträger hat.
        /// </summary>
        public static string GetFilesystemCasingDirectory(this string pfad)
        {
            return GetFilesystemCasing(pfad, false);
        }

        private static string GetFilesystemCasing(string pfad, bool istDatei)
        {
            if (string.IsNullOrEmpty(pfad))
            {
                return pfad;
            }

            // A trailing separator is kept as given; the name before it is looked up.
            var ohneTrenner = pfad.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var trenner = pfad.Substring(ohneTrenner.Length);
            if (ohneTrenner.Length == 0)
            {
                return pfad;
            }

            var verzeichnis = Path.GetDirectoryName(ohneTrenner);
            var name = Path.GetFileName(ohneTrenner);

            // The root, e.g. "C:\" or "/", has no parent and is returned unchanged.
            if (string.IsNullOrEmpty(verzeichnis) || string.IsNullOrEmpty(name))
            {
                return pfad;
            }

            verzeichnis = GetFilesystemCasing(verzeichnis, false);

            try
            {
                if (Directory.Exists(verzeichnis))
                {
                    var eintraege = (istDatei ? Directory.EnumerateFiles(verzeichnis) : Directory.EnumerateDirectories(verzeichnis))
                        .Select(Path.GetFileName)
                        .Where(n => n.Equals(name, StringComparison.OrdinalIgnoreCase))
                        .ToList();

                    // An exact match wins, so two entries differing only in case stay apart.
                    if (!eintraege.Contains(name) && eintraege.Count > 0)
                    {
                        name = eintraege[0];
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // Without read access the given spelling is kept.
            }

            return Path.Combine(verzeichnis, name) + trenner;
        }

        private static string Kuerzen(string value, TrimEnum trim)
        {
            if (value == null)
            {
                return null;
            }

            switch (trim)
            {
                case TrimEnum.Trim:
                    return value.Trim();
                case TrimEnum.TrimStart:
                    return value.TrimStart();
                case TrimEnum.TrimEnd:
                    return value.TrimEnd();
                default:
                    return value;
            }
        }
    }
}

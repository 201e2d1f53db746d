/*
 * Extension methods that convert a file's bytes to and from base64 text and test whether a file
 * can be opened exclusively. The two conversion methods return a bool and swallow every exception,
 * so callers learn only that a call failed, not why.
 */
using System;
using System.IO;

namespace OBDATEC.Core.Extensions
{
    public static class FileInfoExtensions
    {
        /// <summary>
        ///     Converts a given file to a base64 string
        /// </summary>
        public static bool TryToBase64(this FileInfo file, out string base64Result)
        {
            var result = false;
            base64Result = string.Empty;

            if (file != null && file.Exists)
            {
                // If reading or encoding throws, result stays false and base64Result stays empty,
                // because the string is assigned only after a successful conversion.
                try
                {
                    var contentBinary = WBFile.ReadAllBytes(file.FullName);
                    base64Result = Convert.ToBase64String(contentBinary);
                    result = true;
                }
                catch
                {
                }
            }

            return result;
        }


        /// <summary>
        ///     Use Base64 and creates created a file
        /// </summary>
        public static bool TryCreateFileFromBase64(this FileInfo file, string contentBase64)
        {
            var result = false;

            if (file != null)
            {
                try
                {
                    // Invalid base64 text, or a null contentBase64, throws here, so nothing is
                    // written and false is returned.
                    var content = Convert.FromBase64String(contentBase64);
                    WBFile.WriteAllBytes(file.FullName, content);
                    result = true;
                }
                catch
                {
                }
            }

            return result;
        }


        /// <summary>
        ///     Prüft ob ein lokales File gerade aktuell verwendet wird.
        /// </summary>
        public static bool IsLocked(this FileInfo file)
        {
            bool result;

            try
            {
                // FileShare.None fails with an IOException while another handle holds the file.
                // FileNotFoundException is also an IOException, so a missing file reports true.
                // Other exceptions propagate, including the one from a null file.
                using (var stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    stream.Close();
                }
                result = false;
            }
            catch (IOException)
            {
                result = true;
            }

            return result;
        }
    }
}

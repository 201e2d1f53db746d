using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace OBDATEC.Core.Cryptography
{
    /// <summary>MD5-Prüfsummen von Dateien.</summary>
    public static class WBHashMd5
    {
        /// <summary>
        /// Gives the MD5 of the file's content as 32 lower-case hex digits. A null or missing file
        /// gives an empty string, so it never equals the hash of an existing file.
        /// </summary>
        public static string ComputeMd5(FileInfo datei)
        {
            var result = new StringBuilder();
            if (datei != null && datei.Exists)
            {
                using (var md5 = MD5.Create())
                using (var stream = datei.OpenRead())
                {
                    foreach (byte b in md5.ComputeHash(stream))
                    {
                        result.Append(b.ToString("x2"));
                    }
                }
            }

            return result.ToString();
        }
    }
}

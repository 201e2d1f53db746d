/*
 * Extension methods on Type that pick the VersionAttribute matching a QuelleVersionKey by version
 * and converter format and return its culture or encoding, falling back to InvariantCulture or
 * UTF-8 when none matches.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Attributes {
    public static class VersionAttributeMethods {
        /// <summary>
        ///     Ermittelt das CultureInfo für eine Version.
        /// </summary>
        public static CultureInfo GetCultureInfo(this Type T, QuelleVersionKey version) {
            var cultureInfo = CultureInfo.InvariantCulture;
            // Base class attributes are included, since VersionAttribute is inherited and this
            // overload searches ancestors; when several match, the first one reflection returns
            // wins, and its CultureInfo is returned as stored.
            var tmpVersionAttribute =
                Attribute.GetCustomAttributes(T, typeof(VersionAttribute)).Cast<VersionAttribute>().FirstOrDefault(
                    v => v.Version == version.Version && v.ConverterFormat == version.ConverterFormat);
            if (tmpVersionAttribute != null)
                cultureInfo = tmpVersionAttribute.CultureInfo;

            return cultureInfo;
        }

        /// <summary>
        ///     Ermittelt die Codepage für eine Version.
        /// </summary>
        public static Encoding GetEncoding(this Type T, QuelleVersionKey version) {
            var encoding = Encoding.UTF8;
            var tmpVersionAttribute =
                Attribute.GetCustomAttributes(T, typeof(VersionAttribute)).Cast<VersionAttribute>().FirstOrDefault(
                    v => v.Version == version.Version && v.ConverterFormat == version.ConverterFormat);
            if (tmpVersionAttribute != null)
                encoding = tmpVersionAttribute.Encoding;

            return encoding;
        }
    }
}

using System.IO;
using System.Reflection;

namespace OBDATEC.Core
{
    /// <summary>
    /// Angaben zum gestarteten Programm (Entry-Assembly); ohne Entry-Assembly, etwa in einem
    /// fremden Host, zu OBDATEC.Core selbst.
    /// </summary>
    public static class AssemblyInformation
    {
        private static Assembly Programm => Assembly.GetEntryAssembly() ?? typeof(AssemblyInformation).Assembly;

        public static string AssemblyName => Programm.GetName().Name;

        /// <summary>
        /// Verzeichnis der Assembly; leer, wenn die Assembly nicht aus einer Datei geladen wurde.
        /// </summary>
        public static string AssemblyLocationPath => string.IsNullOrEmpty(Programm.Location) ? string.Empty : Path.GetDirectoryName(Programm.Location);

        public static string AssemblyVersion => Programm.GetName().Version.ToString();

        /// <summary>
        /// Dateiversion aus dem AssemblyFileVersion-Attribut, sonst die Assembly-Version.
        /// </summary>
        public static string AssemblyFileVersion => Programm.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version ?? AssemblyVersion;
    }
}

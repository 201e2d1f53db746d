/*
 * Marks a field with one executable file name, read back through ExeFile; allowed once per field
 * and not inherited.
 */
#region Using Directives

using JetBrains.Annotations;
using System;

#endregion

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class ExeFileAttribute : Attribute {
        public ExeFileAttribute([NotNull] string exeFile) {
            ExeFile = exeFile;
        }

        public string ExeFile { get; }
    }
} // Namespace Attributes

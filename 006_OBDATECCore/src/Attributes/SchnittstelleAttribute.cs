/*
 * Tags classes, enums, methods, properties and fields with SchnittstelleEnum values; AllowMultiple
 * lets one member name several, and Inherited = false keeps derived classes from reporting a base
 * class's tags.
 */
#region Using Directives

using System;
using OBDATEC.Core.Enums;

#endregion

namespace OBDATEC.Core.Attributes {
    [AttributeUsage((AttributeTargets.Class |
                     AttributeTargets.Enum |
                     AttributeTargets.Method |
                     AttributeTargets.Property |
                     AttributeTargets.Field),
        AllowMultiple = true,
        Inherited = false)]
    public class SchnittstelleAttribute : Attribute {
        public SchnittstelleAttribute(SchnittstelleEnum schnittstelle) {
            Schnittstelle = schnittstelle;
        }

        /// <summary>Intern verwendete Bezeichnung.</summary>
        public SchnittstelleEnum Schnittstelle { get; }
    }
}

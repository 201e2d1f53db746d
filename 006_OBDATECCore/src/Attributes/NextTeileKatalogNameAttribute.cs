/*
 * Attaches one name string to a field, stored exactly as passed, null included; allowed once per
 * field.
 */
#region Using Directives

using System;

#endregion // Using Directives

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class NextTeileKatalogNameAttribute : Attribute {
        public NextTeileKatalogNameAttribute(string name) {
            Name = name;
        }

        /// <summary>Intern verwendete Bezeichnung.</summary>
        public string Name { get; }
    }
}

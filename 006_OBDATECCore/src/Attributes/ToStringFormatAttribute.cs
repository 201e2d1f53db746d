/*
 * Carries one format string for a property, stored exactly as passed and read back through Format.
 */
#region Using Directives

using System;

#endregion

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ToStringFormatAttribute : Attribute {
        public ToStringFormatAttribute(string format) {
            Format = format;
        }

        public string Format { get; }
    }
}

/*
 * Marks a property through presence alone; the attribute holds no values and may appear once.
 */
#region Using Directives

using System;

#endregion

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class NullableStringAttribute : Attribute {
        /// <inheritdoc cref="System.Attribute" />
        public NullableStringAttribute() : base() { }
    }
}

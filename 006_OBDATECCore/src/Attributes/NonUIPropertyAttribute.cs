#region Using Directives

using System;

#endregion // Using Directives

namespace OBDATEC.Core.Attributes {
    /// <remarks>
    ///     Diese Klasse ist eine reine Marker-Klasse.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public sealed class NonUIPropertyAttribute : Attribute {
        /// <summary>
        /// Marker on a property or field, and it is not inherited by overriding members.
        /// </summary>
        public NonUIPropertyAttribute() : base() { }
    }
}

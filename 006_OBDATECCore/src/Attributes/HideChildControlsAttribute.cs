/*
 * Class-level marker with no data; Inherited = true, so derived classes also report it under
 * reflection.
 */
#region Using Directives

using System;

#endregion // Using Directives

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class HideChildControlsAttribute : Attribute {}

    // Class HideChildControlsAttribute
} // Namespace Attributes

#region Using Directives

using JetBrains.Annotations;
using System;
using OBDATEC.Core.Enums;

#endregion

namespace OBDATEC.Core.Attributes {
    /// <remarks>
    ///     Diese Klasse ist eine reine Marker-Klasse.
    /// </remarks>
    public class MainIsamClassAttribute : Attribute {
        /// <summary>
        /// Has no AttributeUsage, so the defaults apply: any target, single use, inherited.
        /// </summary>
        public MainIsamClassAttribute() : base() { }
    }
}

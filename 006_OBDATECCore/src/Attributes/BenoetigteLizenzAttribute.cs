#region Using Directives

using System;
using OBDATEC.Core.Enums;

#endregion // Using Directives

namespace OBDATEC.Core.Attributes {
    /// <summary>
    /// License an enum field needs to be used; at most one per field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class BenoetigteLizenzAttribute : Attribute {
        public BenoetigteLizenzAttribute(LizenzEnum lizenz) {
            Lizenz = lizenz;
        }

        /// <summary>Benötigte Lizenz.</summary>
        public LizenzEnum Lizenz { get; }
    }
}

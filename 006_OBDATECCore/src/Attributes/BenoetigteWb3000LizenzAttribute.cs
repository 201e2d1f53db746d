#region Using Directives

using System;

#endregion // Using Directives

namespace OBDATEC.Core.Attributes {
    /// <summary>
    /// License key an enum field needs to be used, e.g. "75"; at most one per field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class BenoetigteWb3000LizenzAttribute : Attribute {
        public BenoetigteWb3000LizenzAttribute(string lizenz) {
            Lizenz = lizenz;
        }

        /// <summary>Benötigte Lizenz.</summary>
        public string Lizenz { get; }
    }
}

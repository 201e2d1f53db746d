#region Using Directives

using System;

#endregion // Using Directives

namespace OBDATEC.Core.Attributes {
    /// <summary>
    /// Legacy short code of a make on an enum field; at most one per field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class CobolFabrikatKuerzelAttribute : Attribute {
        public CobolFabrikatKuerzelAttribute(string kuerzel) {
            Fabrikatkuerzel = kuerzel;
        }

        /// <summary>Kürzel des Fabrikats, z.B. "RE".</summary>
        public string Fabrikatkuerzel { get; }
    }
}

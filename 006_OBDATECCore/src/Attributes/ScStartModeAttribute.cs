using System;

namespace OBDATEC.Core.Attributes {
    /// <summary>
    /// At most one per enum field.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class ScStartModeAttribute : Attribute {
        public ScStartModeAttribute(string startMode) {
            StartMode = startMode;
        }

        /// <summary>Start mode parameter value.</summary>
        /// <remarks>
        ///     Some service control requests return additional information depending on the value of the &lt;startTyp>-parameter (see
        ///     ServiceControl.cs).
        /// </remarks>
        public string StartMode { get; }
    }
}

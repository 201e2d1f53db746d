/*
 * Tags a field with a timestamp interval index and, optionally, an SServiceIniSectionEnum section.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class SchnittstelleRequestAttribute : Attribute {
        public SchnittstelleRequestAttribute(int timestampIntervallIndex) {
            TimestampIntervallIndex = timestampIntervallIndex;
        }

        public SchnittstelleRequestAttribute(int timestampIntervallIndex, SServiceIniSectionEnum sektion) {
            TimestampIntervallIndex = timestampIntervallIndex;
            SServiceIniSection = sektion;
        }

        /// <summary>
        /// Null when the one-argument constructor was used, so readers can tell a missing section
        /// from any enum value.
        /// </summary>
        public SServiceIniSectionEnum? SServiceIniSection { get; }

        public int TimestampIntervallIndex { get; }
    }
}

/*
 * Attaches a timeout in seconds to a property or field; the number is stored unchecked, so zero or
 * negatives pass.
 */
using System;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class TimeoutAttribute : Attribute {
        public TimeoutAttribute(int timeoutSeconds) {
            TimeoutSeconds = timeoutSeconds;
        }

        public int TimeoutSeconds { get; }
    }
}

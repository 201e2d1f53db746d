/*
 * Event data pairing a change trigger with the new value and the optional old value. The old value
 * is null when omitted. IsValueChanged negates StringEquals over the two values.
 */
using System;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Events
{
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(TriggerChangedEventEnum trigger, string value, string oldValue = null)
        {
            Trigger = trigger;
            OldValue = oldValue;
            Value = value;
        }

        public TriggerChangedEventEnum Trigger { get; }
        public string OldValue { get; }
        public string Value { get; }

        /// <summary>
        /// By default the comparison is current-culture and case-sensitive, nullEqualsStringEmpty
        /// is false, and TrimEnum.Default is applied.
        /// </summary>
        public bool IsValueChanged(StringComparison comparisonType = StringComparison.CurrentCulture, bool nullEqualsStringEmpty = false, TrimEnum trim = TrimEnum.Default)
        {
            return !OldValue.StringEquals(Value, comparisonType, nullEqualsStringEmpty, trim);
        }
    }
}

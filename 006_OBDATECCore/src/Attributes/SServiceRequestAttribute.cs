/*
 * Field attribute holding one RequestEnum value.
 */
#region Using Directives

using System;
using OBDATEC.Core.Enums;

#endregion

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class SServiceRequestAttribute : Attribute {
        public SServiceRequestAttribute(RequestEnum schnittstelle) {
            // Stores the result of GetSchnittstelle on the argument, not the argument itself, so
            // the property may differ from the declared value.
            Schnittstelle = schnittstelle.GetSchnittstelle();
        }

        public RequestEnum Schnittstelle { get; }
    }
}

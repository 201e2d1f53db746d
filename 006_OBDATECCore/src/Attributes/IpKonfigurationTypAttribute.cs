/*
 * Declares a field marker attribute that carries no values, once per field.
 */
using System;

namespace OBDATEC.Core.Attributes {

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class IpKonfigurationAttribute : Attribute {
        public IpKonfigurationAttribute() : base() { }
    }
}

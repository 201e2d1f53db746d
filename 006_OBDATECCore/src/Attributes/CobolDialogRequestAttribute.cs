/*
 * Marker for enum fields that carries no data; only its presence counts.
 */
using System;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class CobolDialogRequestAttribute : Attribute {
        public CobolDialogRequestAttribute() {}
    }
}

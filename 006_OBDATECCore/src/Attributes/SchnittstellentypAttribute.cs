/*
 * Assigns one SchnittstellentypEnum value to a field, read back through Schnittstellentyp; a field
 * may carry only one.
 */
#region Using Directives

using System;
using OBDATEC.Core.Enums;

#endregion

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class SchnittstellentypAttribute : Attribute {
        public SchnittstellentypAttribute(SchnittstellentypEnum schnittstellentyp) {
            Schnittstellentyp = schnittstellentyp;
        }

        public SchnittstellentypEnum Schnittstellentyp { get; }
    }
}

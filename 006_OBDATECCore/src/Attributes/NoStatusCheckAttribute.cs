/*
 * Another data-free field marker, single use, without inheritance.
 */
using System;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class NoStatusCheckAttribute : Attribute {}
}

/*
 * Marks a property with an aspect string; both constructors leave Aspect non-null, empty when none
 * is given.
 */
using System;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class IsShadowPropertyAttribute : Attribute {
        public IsShadowPropertyAttribute(string aspect) {
            Aspect = aspect ?? string.Empty;
        }

        public IsShadowPropertyAttribute() : this(null) { }

        public string Aspect { get; }
    }
}

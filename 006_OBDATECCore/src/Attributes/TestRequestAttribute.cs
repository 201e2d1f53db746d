/*
 * Links a field to a RequestEnum value, stored unchanged in TestRequestId; at most one per field.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Attributes {
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class TestRequestAttribute : Attribute {
        public TestRequestAttribute(RequestEnum testRequestId) {
            TestRequestId = testRequestId;
        }

        public RequestEnum TestRequestId { get; }
    }
}

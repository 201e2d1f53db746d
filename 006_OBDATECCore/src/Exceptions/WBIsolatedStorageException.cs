/*
 * Exception for isolated-storage errors that carries an error code. Every constructor sets
 * ErrorCode to Undefined, so a specific code must be assigned through the property after
 * construction.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Exceptions
{
    [Serializable]
    public class WBIsolatedStorageException : WBException
    {
        public WBIsolatedStorageErrorCodeEnum ErrorCode { get; set; }

        public WBIsolatedStorageException() : base()
        {
            ErrorCode = WBIsolatedStorageErrorCodeEnum.Undefined;
        }
        public WBIsolatedStorageException(string exceptionMessage) : base(exceptionMessage)
        {
            ErrorCode = WBIsolatedStorageErrorCodeEnum.Undefined;
        }
        public WBIsolatedStorageException(string exceptionMessage, Exception e) : base(exceptionMessage, e)
        {
            ErrorCode = WBIsolatedStorageErrorCodeEnum.Undefined;
        }
        /// <summary>
        /// The deserialization constructor logs the incoming info and context at error level. It
        /// does not read ErrorCode from serializeInfo, so a deserialized instance reports
        /// Undefined.
        /// </summary>
        protected WBIsolatedStorageException(SerializationInfo serializeInfo, StreamingContext streamContext) : base(serializeInfo, streamContext)
        {
#pragma warning disable CA2201 // Ausnahmetypen dürfen nicht zugeordnet werden.
            WBProtocol.Log(ProtocolLevel.Error, () => $"WBIsolatedStorageException: SerializationInfo: {serializeInfo}, StreamingContext: {streamContext}");
#pragma warning restore CA2201 // Ausnahmetypen dürfen nicht zugeordnet werden.

            ErrorCode = WBIsolatedStorageErrorCodeEnum.Undefined;
        }

        /// <summary>
        /// Adds nothing beyond the base data, which matches the constructor not restoring
        /// ErrorCode.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}

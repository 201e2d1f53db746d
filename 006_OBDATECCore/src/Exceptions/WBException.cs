using System;
using System.Runtime.Serialization;

namespace OBDATEC.Core.Exceptions
{
    /// <summary>
    /// Base of the exceptions of this library; serializable like its derived classes.
    /// </summary>
    [Serializable]
    public class WBException : Exception
    {
        public WBException() : base()
        {
        }
        public WBException(string message) : base(message)
        {
        }
        public WBException(string message, Exception innerException) : base(message, innerException)
        {
        }
        protected WBException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

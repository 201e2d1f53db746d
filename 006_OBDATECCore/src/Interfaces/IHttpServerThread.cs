/*
 * A closeable server thread that exposes a Guid Id to tell instances apart.
 */
using System;

namespace OBDATEC.Core.Interfaces {
    public interface IHttpServerThread {
        void Close();
        Guid Id { get; }
    }
}

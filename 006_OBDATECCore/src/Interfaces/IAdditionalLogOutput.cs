/*
 * Extra log sink that takes each entry's level, message and exception, and flushes on FlushLog.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IAdditionalLogOutput
    {
        void Log(ProtocolLevel logLevel, string message, Exception exception);
        void FlushLog();
    }
}

/*
 * Contract for a log target that can be cleared and appended one line at a time.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWBLogClient
{
    void ClearLog();
    void AppendLog(string logzeile);
}

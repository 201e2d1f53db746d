/*
 * Identifies an interface by RequestEnum and holds a directory plus its receive and send IP
 * addresses and ports. The ports are nullable.
 */
using OBDATEC.Core.Enums;
// ReSharper disable UnusedMemberInSuper.Global

namespace OBDATEC.Core.Interfaces
{
    public interface ISchnittstelleKonfigurationBase
    {
        RequestEnum SchnittstelleId { get; set; }
        string EmpfangenIpAdresse { get; set; }
        int? EmpfangenPort { get; set; }
        string SendenIpAdresse { get; set; }
        int? SendenPort { get; set; }
        string Verzeichnis { get; set; }
    }
}

/*
 * Extends the base interface configuration with optional settings. These are start mode, ask flag,
 * log level, cleanup value, DMS identifier, name and version, publisher, timeout, HTTP bindings,
 * and whether request files are deleted. Nullable types let each setting stay unset.
 */
using OBDATEC.Core.Enums;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface ISchnittstelleKonfiguration : ISchnittstelleKonfigurationBase
    {
        int? StartModus { get; set; }
        bool? Fragen { get; set; }
        ProtocolLevel? LogLevel { get; set; }
        int? Bereinigen { get; set; }
        string DmsKennung { get; set; }
        string Dms { get; set; }
        string DmsVersion { get; set; }
        string Herausgeber { get; set; }
        int? TimeOut { get; set; }
        string HttpBindungen { get; set; }
        bool? RequestDateienLoeschen { get; set; }
    }
}

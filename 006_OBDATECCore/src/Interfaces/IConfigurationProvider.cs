/*
 * Loads and saves ISchnittstelleKonfiguration objects keyed by RequestEnum, one at a time or in
 * batches, and supplies a default configuration per interface. The single getter defaults
 * schreibtest to true and firma to 1.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IConfigurationProvider
    {
        ISchnittstelleKonfiguration GetSchnittststelleKonfiguration(RequestEnum schnittstelle, bool schreibtest = true, int firma = 1);
        IEnumerable<ISchnittstelleKonfiguration> GetSchnittststelleKonfigurationen(IEnumerable<RequestEnum> schnittstellen);
        void SaveSchnittststelleKonfiguration(ISchnittstelleKonfiguration konfiguration);
        void SaveSchnittststelleKonfigurationen(IEnumerable<ISchnittstelleKonfiguration> konfigurationen);
        ISchnittstelleKonfiguration GetDefaultSchnittststelleKonfiguration(RequestEnum schnittstelle);
    }
}

/*
 * Common service contract: each service has a settable name and a fixed RequestEnum interface, and
 * it exposes credential file content, a credential user, license entries, additional info and the
 * configuration for a given RequestEnum.
 */
using System;
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces;

public interface IWBServiceBase
{
    string GetCredentialFileContent();

    ISchnittstelleKonfiguration GetKonfiguration(RequestEnum schnittstelle);

    string ServiceName { get; set; }
    string CredentialUser { get; }

    /// <summary>
    /// Dictionary mit Lizenzierungen
    /// </summary>
    Dictionary<string, Tuple<DateTime, bool>> LizenzDictionary { get; }

    RequestEnum Schnittstelle { get; }

    string AdditionalInfo { get; }
}

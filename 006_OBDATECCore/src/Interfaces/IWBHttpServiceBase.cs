/*
 * HTTP-based service contract that adds the server instance and a way to read a certificate
 * thumbprint.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces;

public interface IWBHttpServiceBase : IWBServiceBase
{
    IHttpServer Server { get; }

    string GetCertificateThumbprint();
}

/*
 * Once configured with an IWBServiceBase, it answers an HttpListenerRequest with a string and
 * supplies the content-type and CORS header strings.
 */
using System.Net;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    public interface IHttpServiceWorker {
        void Configure(IWBServiceBase service);
        string DoWork(HttpListenerRequest request);
        RequestEnum Schnittstelle { get; }
        string ContentType { get; }
        string CorsHeaders { get; }
        string CorsMethods { get; }
        string CorsOrigins { get; }
    }
}

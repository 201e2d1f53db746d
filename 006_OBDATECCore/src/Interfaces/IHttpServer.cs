/*
 * Exposes only a Close method for shutting the server down.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IHttpServer {
        void Close();
    }
}

/*
 * Returns a version string; the optional reference version defaults to null.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IGetVersionProvider {
        string GetVersion(string referenzversion = null);
    }
}

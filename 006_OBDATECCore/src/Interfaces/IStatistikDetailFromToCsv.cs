/*
 * Converts a statistics detail to and from a CSV line and supplies the header. Parsing reports its
 * outcome through an Ergebnis.
 */
using OBDATEC.Core.Objekte;

namespace OBDATEC.Core.Interfaces
{
    public interface IStatistikDetailFromToCsv
    {
        IStatistikDetailFromToCsv FromStatistikDetailCsv(string zeile, out Ergebnis ergebnis);
        string ToStatistikDetailCsv();
        string ToStatistikDetailCsvHeader();
    }
}

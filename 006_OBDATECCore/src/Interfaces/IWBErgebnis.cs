/*
 * Contract for a result that exposes a read-only hint text.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWBErgebnis
{
    string Hinweis { get; }
}

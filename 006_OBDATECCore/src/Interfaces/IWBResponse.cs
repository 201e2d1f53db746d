/*
 * Warning and result contract that also carries the request and its request and response texts.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWBResponse : IWBWarnung, IWBErgebnis
{
    string Request { get; }
    string RequestText { get; }
    string ResponseText { get; }
}

namespace OBDATEC.Core.Interfaces;

/// <summary>
/// A success result; its Hinweis comes from IWBErgebnis.
/// </summary>
public interface IWBErgebnisOk : IWBErgebnis
{
}

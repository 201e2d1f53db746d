namespace OBDATEC.Core.Interfaces;

/// <summary>
/// A warning result; its Hinweis comes from IWBErgebnis.
/// </summary>
public interface IWBWarnung : IWBErgebnis
{
}

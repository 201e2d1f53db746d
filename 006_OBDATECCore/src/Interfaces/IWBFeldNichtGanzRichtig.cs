/*
 * Contract reporting one field's name, its value, a length and a hint text.
 */
namespace OBDATEC.Core.Interfaces;

public interface IWBFeldNichtGanzRichtig
{
    string Feld { get; }
    object Wert { get; }
    int Laenge { get; }
    string Hinweis { get; }
}

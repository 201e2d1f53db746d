/*
 * Describes a text field's length, integer digits, decimal digits and start position.
 */
namespace OBDATEC.Core.Interfaces
{
    public interface ITextDatentypAttribute : IKardinalitaet
    {
        int Textlaenge { get; }
        int Vorkommastellen { get; }
        int Nachkommastellen { get; }
        int Startposition { get; }
    }
}

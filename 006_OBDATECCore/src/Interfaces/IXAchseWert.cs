/*
 * One x-axis value spanning groups from Von to Bis, with a display text; TGruppe is covariant.
 */
namespace OBDATEC.Core.Interfaces;

public interface IXAchseWert<out TGruppe>
{
    TGruppe Von { get; }
    TGruppe Bis { get; }
    string GruppeText { get; }
}

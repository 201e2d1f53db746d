/*
 * A data-access client panel that carries a settable settings-owner data object.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IEinstellungClientPanel : IWBClientContainer, IWBClientContainerDatenzugriff {
        IWBDatenObjekt EinstellungBesitzer { get; set; }
    }
}

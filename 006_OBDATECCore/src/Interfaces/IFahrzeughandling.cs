/*
 * Declares three parameterless vehicle steps: intake, work finished and delivery.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IFahrzeughandling {
        void Fahrzeugannahme();
        void FahrzeugArbeitenAbgeschlossen();
        void Fahrzeugauslieferung();
    }
}

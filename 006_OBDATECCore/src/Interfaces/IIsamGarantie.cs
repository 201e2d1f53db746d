/*
 * Declares a single parameterless bool query, GetSchadensverursacher.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IIsamGarantie {
        bool GetSchadensverursacher();
    }
}

/*
 * Supplies decimal working-time shares for Christmas Eve and New Year's Eve.
 */
namespace OBDATEC.Core.Interfaces {
    public interface IKalenderPovider {
        decimal ArbeitszeitanteilHeiligabend { get; }
        decimal ArbeitszeitanteilSilvester { get; }
    }
}

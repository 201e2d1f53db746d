/*
 * Receives the names of changed tables and exposes the watched table names and a readiness flag.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    public interface IDbAenderungenBenachrichtigen {
        void DbAenderungenBenachrichtigen(List<string> geaenderteTabellen);
        List<string> UeberwachteTabellen { get; }
        bool IstBereitFuerAenderungen { get; }
    }
}

/*
 * Exposes read-only vehicle data. SetDatEuropaCode is the only member that writes, and it pairs
 * with the read-only DatEurocode.
 */
using System;

namespace OBDATEC.Core.Interfaces {
    public interface IDatFahrzeug {
        string KbaNummer { get; }
        string Fahrgestellnummer { get; }
        int? Kilometerstand { get; }
        string PolKz { get; }
        DateTime? LetztesHuDatum { get; }

        string DatEurocode { get; }
        DateTime? Erstzulassung { get; }

        void SetDatEuropaCode(string datEuropaCode);
    }
}

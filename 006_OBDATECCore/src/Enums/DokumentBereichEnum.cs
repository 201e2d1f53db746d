/*
 * Flag set with one bit per section from Dokumentkopf (1) to Dokumentfuss (64); sections combine
 * with bitwise OR, e.g. Seitenkopf | Seitenfuss is 34.
 */
using System;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums;

[Flags]
public enum DokumentBereichEnum
{
    /// <summary>
    /// -1 sets every bit, so Alle.HasFlag of any section is true and Alle &amp; Seitenkopf gives 2.
    /// </summary>
    [LocalizedDescription("DokumentBereichAlle")]
    Alle = -1,

    [LocalizedDescription("DokumentBereichKeine")]
    Keine = 0,

    [LocalizedDescription("DokumentBereichDokumentkopf")]
    Dokumentkopf = 1,

    [LocalizedDescription("DokumentBereichSeitenkopf")]
    Seitenkopf = 2,

    [LocalizedDescription("DokumentBereichGruppenkopf")]
    Gruppenkopf = 4,

    [LocalizedDescription("DokumentBereichDetailbereich")]
    Detailbereich = 8,

    [LocalizedDescription("DokumentBereichGruppenfuss")]
    Gruppenfuss = 16,

    [LocalizedDescription("DokumentBereichSeitenfuss")]
    Seitenfuss = 32,

    [LocalizedDescription("DokumentBereichDokumentfuss")]
    Dokumentfuss = 64
}

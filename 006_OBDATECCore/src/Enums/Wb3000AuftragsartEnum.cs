/*
 * Flag set of order kinds with one bit each, whose LocalizedDescription also carries a one-letter
 * code; combining Kostenvoranschlag and Rechnung gives 1 | 2 = 3. No member is 0.
 */
using System;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    [Flags]
    // ReSharper disable InconsistentNaming
    public enum Wb3000AuftragsartEnum
        {
            [LocalizedDescription("Wb3000AuftragsartKostenvoranschlag", "K")]
            Kostenvoranschlag = 1 << 0, // K

            [LocalizedDescription("Wb3000AuftragsartRechnung", "R")]
            Rechnung = 1 << 1, // R

            [LocalizedDescription("Wb3000AuftragsartGutschrift", "G")]
            Gutschrift = 1 << 2, // G
        }
    // ReSharper restore InconsistentNaming
}

/*
 * Value 1 carries the Description DDC; Unbekannt is 0.
 */
using System.ComponentModel;

namespace OBDATEC.Core.Enums;

public enum ExternIDTypEnum
{
    Unbekannt = 0,
    [Description("DDC")]
    PsaCrmIdDdc = 1
}

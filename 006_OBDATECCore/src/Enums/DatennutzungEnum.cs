/*
 * Flags with implicit values 0, 1, 2, so Haendler | Hersteller = 3.
 */
using System;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum DatennutzungEnum
    {
        Keiner,

        Haendler,

        Hersteller
    }
}

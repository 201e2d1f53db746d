/*
 * Order status flags Offen (1), Teillieferung (2) and Abgeschlossen (4); no member is 0.
 */
using System;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum Wb3000BestellungStatusEnum
    {
        Offen        = 1,
        Teillieferung= 2,
        Abgeschlossen= 4,
    }
}

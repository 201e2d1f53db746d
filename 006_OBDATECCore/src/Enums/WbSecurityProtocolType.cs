/*
 * Protocol flags whose values match System.Net.SecurityProtocolType member for member. AbTls12 is
 * 0x3C00, and All combines every protocol into 0x3FF0.
 */
using System;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    [Flags]
    public enum WbSecurityProtocolType
    {
        [NonUIProperty]
        SystemDefault   = 0x00000000,
        Ssl3            = 0x00000030,
        Tls             = 0x000000C0,
        Tls11           = 0x00000300,
        Tls12           = 0x00000C00,
        Tls13           = 0x00003000,
        [NonUIProperty]
        AbTls12         = Tls12 | Tls13,
        [NonUIProperty]
        All             = Ssl3 | Tls | Tls11 | AbTls12,
    }
}

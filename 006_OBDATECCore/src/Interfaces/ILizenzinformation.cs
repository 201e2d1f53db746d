/*
 * A read-only license summary: customer number and name, an expiry date and the list of licenses.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    public interface ILizenzinformation {
        string Kundennummer { get; }
        string Kundenname { get; }
        System.DateTime Lizenzablauf { get; }
        List<ILizenz> Lizenzen { get; }
    }
}

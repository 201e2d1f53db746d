/*
 * Data-object contract carrying a nullable Mandant id and reporting which Mandantenbereich it
 * belongs to.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces;

public interface IWBMandantDataObjekt : IWBDatenObjekt, IStatusinformation
{
    long? MandantId { get; set; }
    MandantenbereichEnum GetMandantenbereich();
}

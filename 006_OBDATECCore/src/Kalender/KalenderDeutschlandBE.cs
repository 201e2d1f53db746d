/*
 * Adds InternationalerFrauentag to the nationwide list, so ArbeitszeitAnteil returns 0 for it and
 * IstArbeitstag and AddArbeitstage treat it as non-working.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender
{
    public class KalenderDeutschlandBE : KalenderDeutschland
    {
        public override List<FeiertagEnum> Feiertage
        {
            get
            {
                var feiertage = base.Feiertage;
                feiertage.Add(FeiertagEnum.InternationalerFrauentag);
                return feiertage;
            }
        }
    }
}

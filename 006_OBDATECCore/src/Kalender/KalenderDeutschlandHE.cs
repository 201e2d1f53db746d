/*
 * Extends the nationwide list with Ostersonntag, Pfingstsonntag and Fronleichnam, resolved per
 * year by IstFeiertag.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender
{
    public class KalenderDeutschlandHE : KalenderDeutschland
    {
        public override List<FeiertagEnum> Feiertage
        {
            get
            {
                // Starts from a newly built base list, so these additions never reach other
                // callers.
                var feiertage = base.Feiertage;

                feiertage.Add(FeiertagEnum.Ostersonntag);
                feiertage.Add(FeiertagEnum.Pfingstsonntag);
                feiertage.Add(FeiertagEnum.Fronleichnam);

                return feiertage;
            }
        }
    }
}

/*
 * Adds Reformationstag to the nationwide holidays, giving the same list as KalenderDeutschlandHB.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender
{
    public class KalenderDeutschlandHH : KalenderDeutschland
    {
        public override List<FeiertagEnum> Feiertage
        {
            get
            {
                // A new list on each get; Add changes nothing shared.
                var feiertage = base.Feiertage;
                feiertage.Add(FeiertagEnum.Reformationstag);
                return feiertage;
            }
        }
    }
}

/*
 * Builds the holiday list from the base getter's result, then appends two more entries at its end.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender {
    public class KalenderDeutschlandMV : KalenderDeutschland {
        public override List<FeiertagEnum> Feiertage {
            get {
                var feiertage = base.Feiertage;
                // List.Add does no duplicate check.
                feiertage.Add(FeiertagEnum.InternationalerFrauentag);
                feiertage.Add(FeiertagEnum.Reformationstag);
                return feiertage;
            }
        }
    }
}

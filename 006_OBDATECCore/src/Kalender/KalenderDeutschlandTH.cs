/*
 * Appends three holidays to the base getter's list and returns that same list object to the
 * caller.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender {
    public class KalenderDeutschlandTH : KalenderDeutschland {
        public override List<FeiertagEnum> Feiertage {
            get {
                var feiertage = base.Feiertage;
                feiertage.Add(FeiertagEnum.Fronleichnam);
                feiertage.Add(FeiertagEnum.Reformationstag);
                // Appended last, after the other two.
                feiertage.Add(FeiertagEnum.Weltkindertag);
                return feiertage;
            }
        }
    }
}

/*
 * Appends one holiday to the list returned by the base getter.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender {
    public class KalenderDeutschlandSH : KalenderDeutschland {
        public override List<FeiertagEnum> Feiertage {
            get {
                var feiertage = base.Feiertage;
                // The list is returned with this entry last.
                feiertage.Add(FeiertagEnum.Reformationstag);
                return feiertage;
            }
        }
    }
}

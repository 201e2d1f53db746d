/*
 * Returns the holiday list from the base getter with two entries appended at its end.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender {
    public class KalenderDeutschlandST : KalenderDeutschland {
        public override List<FeiertagEnum> Feiertage {
            get {
                var feiertage = base.Feiertage;
                // List.Add does not check whether the entry is already present.
                feiertage.Add(FeiertagEnum.HeiligeDreiKoenige);
                feiertage.Add(FeiertagEnum.Reformationstag);
                return feiertage;
            }
        }
    }
}

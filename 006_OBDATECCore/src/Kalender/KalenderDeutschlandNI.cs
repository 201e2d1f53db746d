/*
 * Returns the base holiday list with one entry appended after the base ones.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender {
    public class KalenderDeutschlandNI : KalenderDeutschland {
        public override List<FeiertagEnum> Feiertage {
            get {
                var feiertage = base.Feiertage;
                // Add does not check for duplicates.
                feiertage.Add(FeiertagEnum.Reformationstag);
                return feiertage;
            }
        }
    }
}

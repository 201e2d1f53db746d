/*
 * Appends two holidays to the list the base getter returns, each time the property is read.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender {
    public class KalenderDeutschlandRP : KalenderDeutschland {
        public override List<FeiertagEnum> Feiertage {
            get {
                var feiertage = base.Feiertage;
                // The order here fixes their position at the list's end.
                feiertage.Add(FeiertagEnum.Fronleichnam);
                feiertage.Add(FeiertagEnum.Allerheiligen);
                return feiertage;
            }
        }
    }
}

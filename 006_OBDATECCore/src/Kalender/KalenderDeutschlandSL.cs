/*
 * Extends the base holiday list with three entries, appended in the order shown after the base
 * ones, each time Feiertage is read.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender {
    public class KalenderDeutschlandSL : KalenderDeutschland {
        public override List<FeiertagEnum> Feiertage {
            get {
                var feiertage = base.Feiertage;
                // Add does not filter out duplicates.
                feiertage.Add(FeiertagEnum.Fronleichnam);
                feiertage.Add(FeiertagEnum.Allerheiligen);
                feiertage.Add(FeiertagEnum.MariaeHimmelfahrt);
                return feiertage;
            }
        }
    }
}

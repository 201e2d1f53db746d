/*
 * Extends the nationwide holidays with HeiligeDreiKoenige, Fronleichnam and Allerheiligen, the
 * same set KalenderDeutschlandBW adds.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender
{
    public class KalenderDeutschlandBY : KalenderDeutschland
    {
        public override List<FeiertagEnum> Feiertage
        {
            get
            {
                // Because base.Feiertage builds a new list each time, repeated gets never
                // accumulate duplicates.
                var feiertage = base.Feiertage;

                feiertage.Add(FeiertagEnum.HeiligeDreiKoenige);
                feiertage.Add(FeiertagEnum.Fronleichnam);
                feiertage.Add(FeiertagEnum.Allerheiligen);

                return feiertage;
            }
        }
    }
}

/*
 * Extends the nationwide holiday list by three entries, which IstFeiertag then matches for any
 * year.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender
{
    public class KalenderDeutschlandBB : KalenderDeutschland
    {
        public override List<FeiertagEnum> Feiertage
        {
            get
            {
                // base.Feiertage returns a fresh list, so these additions stay local to this call.
                var feiertage = base.Feiertage;

                feiertage.Add(FeiertagEnum.Ostersonntag);
                feiertage.Add(FeiertagEnum.Pfingstsonntag);
                feiertage.Add(FeiertagEnum.Reformationstag);

                return feiertage;
            }
        }
    }
}

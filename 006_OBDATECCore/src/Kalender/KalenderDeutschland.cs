/*
 * Supplies the nine holidays that AbstractKalender's IstFeiertag, IstArbeitstag, ArbeitszeitAnteil
 * and AddArbeitstage check; derived calendars extend this list.
 */
using System.Collections.Generic;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Kalender
{
    public class KalenderDeutschland : AbstractKalender
    {
        /// <summary>
        /// Builds a new list on each get, so derived getters may Add to it without affecting other
        /// callers.
        /// </summary>
        public override List<FeiertagEnum> Feiertage =>
            new List<FeiertagEnum>
            {
                FeiertagEnum.Neujahr,
                FeiertagEnum.Karfreitag,
                FeiertagEnum.Ostermontag,
                FeiertagEnum.TagDerArbeit,
                FeiertagEnum.ChristiHimmelfahrt,
                FeiertagEnum.Pfingstmontag,
                FeiertagEnum.TagDerDeutschenEinheit,
                FeiertagEnum.ErsterWeihnachtstag,
                FeiertagEnum.ZweiterWeihnachtstag
            };
    }
}

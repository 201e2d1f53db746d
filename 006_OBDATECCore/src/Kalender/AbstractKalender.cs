using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Kalender
{
    /// <summary>
    /// Base calendar. Derived classes supply only Feiertage; the weekend, holiday, working-time and
    /// day-adding logic is built on that list.
    /// </summary>
    public abstract class AbstractKalender : IKalender
    {
        /// <summary>
        /// Gibt die momentanen Feiertage zurück
        /// </summary>
        public abstract List<FeiertagEnum> Feiertage { get; }

        /// <summary>
        /// Prüft ob das übergebene Datum ein Feiertag ist
        /// </summary>
        /// <param name="datum">übergebenes Datum</param>
        /// <returns>True = das Datum ist ein Feiertag / False = das Datum ist kein Feiertag</returns>
        public virtual bool IstFeiertag(DateTime datum)
        {
            var jahr = datum.Year;
            // Each holiday is resolved for the date's own year, so movable feasts land on a
            // different day each year.
            return Feiertage.Any(f => datum.DateEquals(f.GetDatum(jahr)));
        }

        /// <summary>
        /// Prüft ab das Datum am Wochenende liegt
        /// </summary>
        public virtual bool IstWochenende(DateTime datum) => datum.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday;


        /// <summary>
        /// Gibt den Arbeitszeitanteil an dem übergebenen Datum an
        /// </summary>
        public virtual decimal ArbeitszeitAnteil(DateTime datum, bool ignoreWeekend = false)
        {
            // With ignoreWeekend set, a Saturday 24 December still gets the Heiligabend share
            // instead of 0.
            if (!ignoreWeekend && IstWochenende(datum))
            {
                return decimal.Zero;
            }

            // Only the date part is compared, so a time of day does not matter.
            if (datum.Date.Equals(new DateTime(datum.Year, 12, 24)))
            {
                // Checked before IstFeiertag, so the configured share applies even if 24 December
                // is in Feiertage.
                return KalenderProvider.Instanz.ArbeitszeitanteilHeiligabend;
            }

            if (datum.Date.Equals(new DateTime(datum.Year, 12, 31)))
            {
                return KalenderProvider.Instanz.ArbeitszeitanteilSilvester;
            }

            return IstFeiertag(datum) ? 0 : 1;
        }

        /// <summary>
        /// Prüft ob es sich um einen normalen Arbeitstag handelt (kein Wochenende und kein Feiertag).
        /// </summary>
        public bool IstArbeitstag(DateTime datum)
        {
            // Unlike ArbeitszeitAnteil, 24 and 31 December count here as full working days.
            return !IstWochenende(datum) && !IstFeiertag(datum);
        }

        protected static bool CheckFeiertag(DateTime datum, FeiertagEnum feiertag)
        {
            return datum.DateEquals(feiertag.GetDatum(datum.Year));
        }

        /// <summary>
        /// Gibt die Feiertage als ComboBox-Liste aus
        /// </summary>
        /// <returns>Feiertage als ComboBox-Liste</returns>
        public ArrayList GetFeiertageComboboxListe(bool beweglicheFeiertage = true, bool fixeFeiertage = false, bool sortiertNachName = false)
        {
            var all = Enum.GetValues(typeof(FeiertagEnum)).OfType<FeiertagEnum>().ToList();
            var result = new ArrayList();
            foreach (var feiertag in all)
            {
                var field = feiertag.GetType().GetField(feiertag.ToString())!;
                // A value that carries both attributes is added twice when both flags are true.
                if (beweglicheFeiertage && field.GetCustomAttributes(false).OfType<BeweglicherFeiertagAttribute>().Any())
                {
                    result.Add(new ComboBoxItem<FeiertagEnum>(feiertag, feiertag.GetDescription()));
                }

                if (fixeFeiertage && field.GetCustomAttributes(false).OfType<FixerFeiertagAttribute>().Any())
                {
                    result.Add(new ComboBoxItem<FeiertagEnum>(feiertag, feiertag.GetDescription()));
                }
            }

            // The cast gives both branches of the conditional the type IComparer.
            result.Sort(sortiertNachName ? 
                new ComboBoxItemDisplayMemberComparer<ComboBoxItem<FeiertagEnum>, FeiertagEnum>() : (IComparer)new ComboBoxItemValueMemberComparer<ComboBoxItem<FeiertagEnum>, FeiertagEnum>());
            return result;
        }

        /// <summary>
        /// Add/subtracts the given amount of business days to the given date. Assumes that all "weekend" days are non-working days
        /// (i.e. 'Saturday' and 'Sunday'). Chosen method also takes holidays into account.
        /// </summary>
        /// <param name="datum">date from wich the days will be added</param>
        /// <param name="add">amount of days being added (can be positive/negative)</param>
        public DateTime AddArbeitstage(DateTime datum, int add)
        {
            var result = datum;
            // With zero the date comes back unchanged, even when it is not a working day.
            if (add == 0) return result;

            var direction = add > 0 ? 1 : -1;
            // The start date is never counted. Example: Friday plus 1 skips Saturday and Sunday
            // and returns Monday, unless Monday is a holiday. For a nonzero count the result is
            // always a working day.
            do
            {
                result = result.AddDays(direction);
                if (IstArbeitstag(result))
                {
                    add -= direction;
                }
            } while (add != 0);

            return result;
        }
    }
}

/*
 * Provides static extension methods on several enums: converting enum values to and from their
 * invariant-culture number text, choosing a holiday calendar object for a German state, turning
 * date comparison operators and named intervals into start and end dates, mapping scheduler
 * interfaces to request ids, and picking label formatters for statistics intervals. The
 * DatumVergleichsoperatorEnum overload of GetVonBis handles the plain comparison operators itself.
 * It sends the named ranges through GetDateTimeIntervallEnum to the DateTimeIntervallEnum
 * overload. That overload takes its start date from GetGruppierungsdatum and works out the end
 * date itself. In these date methods a default DateTime stands for the current moment or day from
 * DateTimeProvider, and no method keeps any state between calls.
 */
using System;
using System.Globalization;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Helper.Datum;
using OBDATEC.Core.Interfaces;
using OBDATEC.Core.Kalender;

namespace OBDATEC.Core.Extensions
{
    /// <summary>
    /// Erweiterung für Enums
    /// </summary>
    public static class EnumExtensions
    {
        #region Public Methods

        /// <summary>
        /// Parses the text as a number of the enum's underlying type, using the invariant culture,
        /// and converts that number to T through WBConvert.ToEnum, handing defaultValue on.
        /// Type.IsAssignableFrom between primitive types is true only for the identical type, so at
        /// most one of the four branches runs. Enums based on sbyte, ushort, uint or ulong match
        /// none of them and get defaultValue back unchanged. For example, "3" for an int-based enum
        /// goes through WBConvert.ToInt and then becomes the member with value 3.
        /// </summary>
        public static T CsvToEnum<T>(this string value, T defaultValue) where T : struct, Enum
        {
            T result = defaultValue;
            if (typeof(T).IsEnum)
            {
                // Only the underlying type is compared here, so the width of the number parsed
                // always matches the width of the enum's storage.
                if (typeof(byte).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    result = WBConvert.ToEnum(WBConvert.ToByte(value, CultureInfo.InvariantCulture), defaultValue);
                }

                if (typeof(short).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    result = WBConvert.ToEnum(WBConvert.ToShort(value, CultureInfo.InvariantCulture), defaultValue);
                }

                if (typeof(int).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    result = WBConvert.ToEnum(WBConvert.ToInt(value, CultureInfo.InvariantCulture), defaultValue);
                }

                if (typeof(long).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    result = WBConvert.ToEnum(WBConvert.ToLong(value, CultureInfo.InvariantCulture), defaultValue);
                }
            }

            return result;
        }

        /// <summary>
        /// Gives the enum's numeric value as invariant-culture text, which is the form CsvToEnum
        /// reads back. For example, an int-based member with value 3 gives "3", and that text
        /// parses back to the same member. T is only constrained to struct, so a non-enum struct
        /// gives an empty string, and so does an enum based on sbyte, ushort, uint or ulong, since
        /// no branch matches.
        /// </summary>
        public static string EnumToCsv<T>(this T value) where T : struct
        {
            string result = string.Empty;
            if (typeof(T).IsEnum)
            {
                if (typeof(byte).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    // Boxing the enum and unboxing it as its exact underlying type is allowed in
                    // C#; the branch check guarantees the types match, so the cast does not throw.
                    result = ((byte)(object)value).ToString(CultureInfo.InvariantCulture);
                }

                if (typeof(short).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    result = ((short)(object)value).ToString(CultureInfo.InvariantCulture);
                }

                if (typeof(int).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    result = ((int)(object)value).ToString(CultureInfo.InvariantCulture);
                }

                if (typeof(long).IsAssignableFrom(typeof(T).GetEnumUnderlyingType()))
                {
                    result = ((long)(object)value).ToString(CultureInfo.InvariantCulture);
                }
            }

            return result;
        }

        /// <summary>
        /// liefert das passende <see cref="IKalender"/> zum angegebenen Bundesland
        /// </summary>
        /// <returns>gesuchter Kalender</returns>
        /// <exception cref="ArgumentOutOfRangeException">das angegebene <see cref="BundeslandDeEnum"/> ist ungültig</exception>
        public static IKalender GetKalender(this BundeslandDeEnum bundesland)
        {
            // Each call builds a new calendar object; Bund gives the nationwide calendar, and
            // every other listed state gets its own class. Any value not listed, such as an
            // undefined cast number, throws ArgumentOutOfRangeException.
            switch (bundesland)
            {
                case BundeslandDeEnum.Bund:
                    return new KalenderDeutschland();
                case BundeslandDeEnum.BadenWuerttemberg:
                    return new KalenderDeutschlandBW();
                case BundeslandDeEnum.Bayern:
                    return new KalenderDeutschlandBY();
                case BundeslandDeEnum.Berlin:
                    return new KalenderDeutschlandBE();
                case BundeslandDeEnum.Brandenburg:
                    return new KalenderDeutschlandBB();
                case BundeslandDeEnum.Bremen:
                    return new KalenderDeutschlandHB();
                case BundeslandDeEnum.Hamburg:
                    return new KalenderDeutschlandHH();
                case BundeslandDeEnum.Hessen:
                    return new KalenderDeutschlandHE();
                case BundeslandDeEnum.MecklenburgVorpommern:
                    return new KalenderDeutschlandMV();
                case BundeslandDeEnum.Niedersachsen:
                    return new KalenderDeutschlandNI();
                case BundeslandDeEnum.NordrheinWestfalen:
                    return new KalenderDeutschlandNRW();
                case BundeslandDeEnum.RheinlandPfalz:
                    return new KalenderDeutschlandRP();
                case BundeslandDeEnum.Saarland:
                    return new KalenderDeutschlandSL();
                case BundeslandDeEnum.Sachsen:
                    return new KalenderDeutschlandSN();
                case BundeslandDeEnum.SachsenAnhalt:
                    return new KalenderDeutschlandST();
                case BundeslandDeEnum.SchleswigHolstein:
                    return new KalenderDeutschlandSH();
                case BundeslandDeEnum.Thueringen:
                    return new KalenderDeutschlandTH();
                default:
                    throw new ArgumentOutOfRangeException(nameof(bundesland), bundesland, null);
            }
        }

        /// <summary>
        /// liefert das Start- und End-Datum auf Basis des angegebenen Vergleichsoperators und des aktuellen Datums
        /// </summary>
        /// <param name="intervall">Einer der vordefinierten Vergleichsoperatoren</param>
        /// <param name="endOfDayToday">Genauigkeit des End-Datum für "Heute"</param>
        /// <param name="endOfDayPast">Genauigkeit des End-Datum für alle Datum vor Heute</param>
        /// <param name="firstDayOfWeek">Wochentag des Wochenbeginns</param>
        /// <param name="referenzdatum">Zielreferenzdatum</param>
        /// <exception cref="ArgumentOutOfRangeException">der angegebene Operator ist ungültig</exception>
        public static Tuple<DateTime, DateTime> GetVonBis(this DatumVergleichsoperatorEnum intervall, EndOfDayPrecisionEnum endOfDayToday = EndOfDayPrecisionEnum.TimeOfValue, EndOfDayPrecisionEnum endOfDayPast = EndOfDayPrecisionEnum.Exact, DayOfWeek firstDayOfWeek = DayOfWeek.Monday, DateTime referenzdatum = default)
        {
            // A default date counts as not given, so the range is worked out from now, as in the
            // DateTimeIntervallEnum overload.
            if (referenzdatum == default)
            {
                referenzdatum = DateTimeProvider.Now();
            }

            // The plain comparison operators are answered here from the reference day alone. The
            // named ranges fall through to the DateTimeIntervallEnum overload.
            switch (intervall)
            {
                case DatumVergleichsoperatorEnum.IstIdentisch:
                    // Covers the whole reference day, from its start to its end. The end uses the
                    // "today" precision because the reference day may still be running.
                    return new Tuple<DateTime, DateTime>(referenzdatum.StartOfDay(), referenzdatum.EndOfDay(endOfDayToday));
                case DatumVergleichsoperatorEnum.Kleiner:
                    // Everything strictly before the reference day ends with the previous day.
                    // That day is fully over, so it uses the past precision. For example, a
                    // Wednesday reference gives MinValue up to the end of Tuesday.
                    return new Tuple<DateTime, DateTime>(DateTime.MinValue, referenzdatum.AddDays(-1).EndOfDay(endOfDayPast));
                case DatumVergleichsoperatorEnum.KleinerGleich:
                    // Unlike Kleiner, this includes the reference day, so the end is the end of
                    // that day with the "today" precision.
                    return new Tuple<DateTime, DateTime>(DateTime.MinValue, referenzdatum.EndOfDay(endOfDayToday));
                case DatumVergleichsoperatorEnum.Groesser:
                    // Starts at midnight of the day after the reference, so nothing from the
                    // reference day itself is included; the range has no upper bound.
                    return new Tuple<DateTime, DateTime>(referenzdatum.AddDays(1).StartOfDay(), DateTime.MaxValue);
                case DatumVergleichsoperatorEnum.GroesserGleich:
                    // Includes the whole reference day by starting at its midnight rather than at
                    // the reference time.
                    return new Tuple<DateTime, DateTime>(referenzdatum.StartOfDay(), DateTime.MaxValue);
                case DatumVergleichsoperatorEnum.Zwischen:
                case DatumVergleichsoperatorEnum.Ausserhalb:
                    // These two operators take no bounds from the reference date, so they get the
                    // full DateTime range.
                    return new Tuple<DateTime, DateTime>(DateTime.MinValue, DateTime.MaxValue);

                case DatumVergleichsoperatorEnum.Manuell:
                case DatumVergleichsoperatorEnum.Heute:
                case DatumVergleichsoperatorEnum.Gestern:
                case DatumVergleichsoperatorEnum.DieseWoche:
                case DatumVergleichsoperatorEnum.LetzteWoche:
                case DatumVergleichsoperatorEnum.VorletzteWoche:
                case DatumVergleichsoperatorEnum.DieserMonat:
                case DatumVergleichsoperatorEnum.LetzterMonat:
                case DatumVergleichsoperatorEnum.Letzte3MonateTaggenau:
                case DatumVergleichsoperatorEnum.Letzte6MonateTaggenau:
                case DatumVergleichsoperatorEnum.Letzte3MonateMonatsgenau:
                case DatumVergleichsoperatorEnum.Letzte6MonateMonatsgenau:
                case DatumVergleichsoperatorEnum.DiesesQuartal:
                case DatumVergleichsoperatorEnum.LetztesQuartal:
                case DatumVergleichsoperatorEnum.DiesesHalbjahr:
                case DatumVergleichsoperatorEnum.LetztesHalbjahr:
                case DatumVergleichsoperatorEnum.DiesesJahr:
                case DatumVergleichsoperatorEnum.LetztesJahr:
                case DatumVergleichsoperatorEnum.VorletztesJahr:
                    // The reference date is already resolved at this point and is not default, so
                    // the other overload keeps it instead of reading the clock a second time. This
                    // way both steps work from the same moment.
                    return GetVonBis(GetDateTimeIntervallEnum(intervall), endOfDayToday, endOfDayPast, firstDayOfWeek, referenzdatum);
                default:
                    throw new ArgumentOutOfRangeException(nameof(intervall), intervall, null);
            }
        }

        /// <summary>
        /// Maps each named-range operator to the DateTimeIntervallEnum member of the same name. The
        /// comparison operators and Manuell all map to Manuell, and unknown values throw. Through
        /// the other GetVonBis overload, Manuell yields the pair (MinValue, MaxValue).
        /// </summary>
        private static DateTimeIntervallEnum GetDateTimeIntervallEnum(DatumVergleichsoperatorEnum vergleichsoperator)
        {
            switch (vergleichsoperator)
            {
                case DatumVergleichsoperatorEnum.IstIdentisch:
                case DatumVergleichsoperatorEnum.Kleiner:
                case DatumVergleichsoperatorEnum.KleinerGleich:
                case DatumVergleichsoperatorEnum.Groesser:
                case DatumVergleichsoperatorEnum.GroesserGleich:
                case DatumVergleichsoperatorEnum.Zwischen:
                case DatumVergleichsoperatorEnum.Ausserhalb:
                case DatumVergleichsoperatorEnum.Manuell:
                    return DateTimeIntervallEnum.Manuell;
                case DatumVergleichsoperatorEnum.Heute:
                    return DateTimeIntervallEnum.Heute;
                case DatumVergleichsoperatorEnum.Gestern:
                    return DateTimeIntervallEnum.Gestern;
                case DatumVergleichsoperatorEnum.DieseWoche:
                    return DateTimeIntervallEnum.DieseWoche;
                case DatumVergleichsoperatorEnum.LetzteWoche:
                    return DateTimeIntervallEnum.LetzteWoche;
                case DatumVergleichsoperatorEnum.VorletzteWoche:
                    return DateTimeIntervallEnum.VorletzteWoche;
                case DatumVergleichsoperatorEnum.DieserMonat:
                    return DateTimeIntervallEnum.DieserMonat;
                case DatumVergleichsoperatorEnum.LetzterMonat:
                    return DateTimeIntervallEnum.LetzterMonat;
                case DatumVergleichsoperatorEnum.Letzte3MonateTaggenau:
                    return DateTimeIntervallEnum.Letzte3MonateTaggenau;
                case DatumVergleichsoperatorEnum.Letzte6MonateTaggenau:
                    return DateTimeIntervallEnum.Letzte6MonateTaggenau;
                case DatumVergleichsoperatorEnum.Letzte3MonateMonatsgenau:
                    return DateTimeIntervallEnum.Letzte3MonateMonatsgenau;
                case DatumVergleichsoperatorEnum.Letzte6MonateMonatsgenau:
                    return DateTimeIntervallEnum.Letzte6MonateMonatsgenau;
                case DatumVergleichsoperatorEnum.DiesesQuartal:
                    return DateTimeIntervallEnum.DiesesQuartal;
                case DatumVergleichsoperatorEnum.LetztesQuartal:
                    return DateTimeIntervallEnum.LetztesQuartal;
                case DatumVergleichsoperatorEnum.DiesesHalbjahr:
                    return DateTimeIntervallEnum.DiesesHalbjahr;
                case DatumVergleichsoperatorEnum.LetztesHalbjahr:
                    return DateTimeIntervallEnum.LetztesHalbjahr;
                case DatumVergleichsoperatorEnum.DiesesJahr:
                    return DateTimeIntervallEnum.DiesesJahr;
                case DatumVergleichsoperatorEnum.LetztesJahr:
                    return DateTimeIntervallEnum.LetztesJahr;
                case DatumVergleichsoperatorEnum.VorletztesJahr:
                    return DateTimeIntervallEnum.VorletztesJahr;
                default:
                    throw new ArgumentOutOfRangeException(nameof(vergleichsoperator), vergleichsoperator, null);
            }
        }

        /// <summary>
        /// liefert das Gruppierungsdatum getrennt vom Enddatum auf Basis des angegebenen Intervalls
        /// </summary>
        /// <param name="intervall">Einer der vordefinierten Intervalle</param>
        /// <param name="firstDayOfWeek">Wochentag des Wochenbeginns</param>
        /// <param name="datum">Referenzdatum</param>
        public static DateTime GetGruppierungsdatum(this DateTimeIntervallEnum intervall, DayOfWeek firstDayOfWeek = DayOfWeek.Monday, DateTime datum = default)
        {
            DateTime datumVon;

            // The time of day is dropped, so every start date computed below is at midnight. A
            // default date is replaced by today's date from DateTimeProvider.
            datum = datum.Equals(default) ? DateTimeProvider.Today() : datum.Date;

            // Manuell leaves this initial value, so the method returns DateTime.MinValue for it.
            datumVon = DateTime.MinValue;
            switch (intervall)
            {
                case DateTimeIntervallEnum.Heute:
                    {
                        datumVon = datum;
                        break;
                    }
                case DateTimeIntervallEnum.Gestern:
                    {
                        datumVon = datum.AddDays(-1);
                        break;
                    }
                case DateTimeIntervallEnum.DieseWoche:
                    {
                        // The start of the week depends on firstDayOfWeek, which is passed on to
                        // GetFirstDayOfWeek; Monday is the default.
                        datumVon = datum.GetFirstDayOfWeek(firstDayOfWeek);
                        break;
                    }
                case DateTimeIntervallEnum.LetzteWoche:
                    {
                        var dateTime = datum.GetFirstDayOfWeek(firstDayOfWeek);
                        // Going back exactly seven days from the start of the current week gives
                        // the start of the previous week on the same weekday.
                        datumVon = dateTime.AddDays(-7);
                        break;
                    }
                case DateTimeIntervallEnum.VorletzteWoche:
                    {
                        var dateTime = datum.GetFirstDayOfWeek(firstDayOfWeek);
                        datumVon = dateTime.AddDays(-14);
                        break;
                    }
                case DateTimeIntervallEnum.DieserMonat:
                    {
                        datumVon = new DateTime(datum.Year, datum.Month, 1);
                        break;
                    }
                case DateTimeIntervallEnum.LetzterMonat:
                    {
                        var dateTime = new DateTime(datum.Year, datum.Month, 1);
                        // Starting from the first day of the month keeps AddMonths from having to
                        // clamp a day. For example, month 1 gives the first day of month 12 of the
                        // year before.
                        datumVon = dateTime.AddMonths(-1);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte3MonateTaggenau:
                    {
                        // This counts back day for day. AddMonths clamps to the end of a shorter
                        // month, so day 31 of month 5 gives the last day of month 2.
                        datumVon = datum.AddMonths(-3);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte6MonateTaggenau:
                    {
                        datumVon = datum.AddMonths(-6);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte3MonateMonatsgenau:
                    {
                        var dateTime = new DateTime(datum.Year, datum.Month, 1);
                        // Going back two months from the first of the current month gives three
                        // whole calendar months that include the current one. For example, month 5
                        // starts the range at month 3 and covers months 3, 4 and 5.
                        datumVon = dateTime.AddMonths(-2);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte6MonateMonatsgenau:
                    {
                        var dateTime = new DateTime(datum.Year, datum.Month, 1);
                        // In the same way, going back five months gives six calendar months. For
                        // example, month 5 starts the range at month 12 of the year before.
                        datumVon = dateTime.AddMonths(-5);
                        break;
                    }
                case DateTimeIntervallEnum.DiesesQuartal:
                    {
                        datumVon = datum.GetFirstDayOfQuarter();
                        break;
                    }
                case DateTimeIntervallEnum.LetztesQuartal:
                    {
                        var dateTime = datum.GetFirstDayOfQuarter();
                        datumVon = dateTime.AddMonths(-3);
                        break;
                    }
                case DateTimeIntervallEnum.DiesesHalbjahr:
                    {
                        // Months 1 to 6 make the first half-year and months 7 to 12 the second.
                        // For example, month 8 gives the first day of month 7.
                        datumVon = new DateTime(datum.Year, datum.Month > 6 ? 7 : 1, 1);
                        break;
                    }
                case DateTimeIntervallEnum.LetztesHalbjahr:
                    {
                        var dateTime = new DateTime(datum.Year, datum.Month > 6 ? 7 : 1, 1);
                        // Going back six months from the start of the current half-year gives the
                        // start of the previous one. For example, a start in month 1 gives month 7
                        // of the year before.
                        datumVon = dateTime.AddMonths(-6);
                        break;
                    }
                case DateTimeIntervallEnum.DiesesJahr:
                    {
                        datumVon = new DateTime(datum.Year, 1, 1);
                        break;
                    }
                case DateTimeIntervallEnum.LetztesJahr:
                    {
                        // For a date in year 1 the DateTime constructor throws, since year 0 is
                        // outside the allowed range; the same holds for Year - 2 below with years
                        // 1 and 2.
                        datumVon = new DateTime(datum.Year - 1, 1, 1);
                        break;
                    }
                case DateTimeIntervallEnum.VorletztesJahr:
                    {
                        datumVon = new DateTime(datum.Year - 2, 1, 1);
                        break;
                    }
                case DateTimeIntervallEnum.Manuell:
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(intervall), intervall, null);
            }

            return datumVon;
        }

        /// <summary>
        /// liefert das Start- und End-Datum auf Basis des angegebenen Intervalls und des aktuellen Datums
        /// </summary>
        /// <param name="intervall">Einer der vordefinierten Intervalle</param>
        /// <param name="endOfDayToday">Genauigkeit des End-Datum für "Heute"</param>
        /// <param name="endOfDayPast">Genauigkeit des End-Datum für alle Datum vor Heute</param>
        /// <param name="firstDayOfWeek">Wochentag des Wochenbeginns</param>
        /// <param name="referenzdatum">Zielreferenzdatum</param>
        /// <exception cref="ArgumentOutOfRangeException">der angegebene Intervall ist ungültig</exception>
        public static Tuple<DateTime, DateTime> GetVonBis(this DateTimeIntervallEnum intervall, EndOfDayPrecisionEnum endOfDayToday = EndOfDayPrecisionEnum.TimeOfValue, EndOfDayPrecisionEnum endOfDayPast = EndOfDayPrecisionEnum.Exact, DayOfWeek firstDayOfWeek = DayOfWeek.Monday, DateTime referenzdatum = default)
        {
            DateTime datumVon, datumBis;

            // Without a date the current time is used. With TimeOfValue, the end of today is then
            // "now" rather than midnight.
            if (referenzdatum.Equals(default))
            {
                referenzdatum = DateTimeProvider.Now();
            }

            // The start comes from GetGruppierungsdatum and is always at midnight. referenzdatum
            // keeps its time of day and is used below for the ends of ranges that reach up to
            // today.
            datumVon = intervall.GetGruppierungsdatum(firstDayOfWeek, referenzdatum);

            // Manuell keeps this value, and together with the MinValue start it gives an unbounded
            // range.
            datumBis = DateTime.MaxValue;
            switch (intervall)
            {
                case DateTimeIntervallEnum.Heute:
                    {
                        // Ranges that include the reference day end at the end of that day with
                        // the "today" precision. Ranges that lie wholly in the past end on their
                        // own last day with the past precision.
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.Gestern:
                    {
                        datumBis = datumVon.EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.DieseWoche:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.LetzteWoche:
                    {
                        // Six days after the week start is the last day of that week. For example,
                        // a Monday start gives Sunday.
                        datumBis = datumVon.AddDays(6).EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.VorletzteWoche:
                    {
                        datumBis = datumVon.AddDays(6).EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.DieserMonat:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.LetzterMonat:
                    {
                        // GetLastDayOfMonth is applied to the start of the previous month, so the
                        // end falls on the last day of that same month.
                        datumBis = datumVon.GetLastDayOfMonth().EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte3MonateTaggenau:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte6MonateTaggenau:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte3MonateMonatsgenau:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.Letzte6MonateMonatsgenau:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.DiesesQuartal:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.LetztesQuartal:
                    {
                        // The previous quarter ends on the last day of the quarter its start date
                        // lies in, which GetLastDayOfQuarter supplies.
                        datumBis = datumVon.GetLastDayOfQuarter().EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.DiesesHalbjahr:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.LetztesHalbjahr:
                    {
                        var ende = datumVon.AddMonths(6);
                        // Six months after the start is the first day of the next half-year, and
                        // one day before that is the last day of this one. For example, a start in
                        // month 1 gives the last day of month 6.
                        datumBis = ende.AddDays(-1).EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.DiesesJahr:
                    {
                        datumBis = referenzdatum.EndOfDay(endOfDayToday);
                        break;
                    }
                case DateTimeIntervallEnum.LetztesJahr:
                    {
                        // The previous calendar year always ends on the 31st of month 12; the
                        // reference time is not used for this end.
                        datumBis = new DateTime(referenzdatum.Year - 1, 12, 31).EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.VorletztesJahr:
                    {
                        datumBis = new DateTime(referenzdatum.Year - 2, 12, 31).EndOfDay(endOfDayPast);
                        break;
                    }
                case DateTimeIntervallEnum.Manuell:
                    // This returns directly with the initial values, which are MinValue from
                    // GetGruppierungsdatum and MaxValue.
                    return new Tuple<DateTime, DateTime>(datumVon, datumBis);
                default:
                    throw new ArgumentOutOfRangeException(nameof(intervall), intervall, null);
            }

            return new Tuple<DateTime, DateTime>(datumVon, datumBis);
        }

        /// <summary>
        /// Returns the RequestEnum member that stands for the given scheduler interface. Unbekannt
        /// keeps the CallService default set below, and a value not listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static RequestEnum GetCallerId(this SchedulerSchnittstelleEnum schnittstelle)
        {
            RequestEnum callerId = RequestEnum.CallService;

            switch (schnittstelle)
            {
                case SchedulerSchnittstelleEnum.Speeder:
                    callerId = RequestEnum.PSASpeeder;
                    break;
                case SchedulerSchnittstelleEnum.Smit:
                    callerId = RequestEnum.NissanSmit;
                    break;
                case SchedulerSchnittstelleEnum.Efa:
                    callerId = RequestEnum.Efa;
                    break;
                case SchedulerSchnittstelleEnum.Hap:
                    callerId = RequestEnum.JalberexHap;
                    break;
                case SchedulerSchnittstelleEnum.Jalberex:
                    callerId = RequestEnum.Jalberex;
                    break;
                case SchedulerSchnittstelleEnum.Rim:
                    callerId = RequestEnum.JalberexRim;
                    break;
                case SchedulerSchnittstelleEnum.Parts:
                    callerId = RequestEnum.JalberexParts;
                    break;
                case SchedulerSchnittstelleEnum.Prism:
                    callerId = RequestEnum.NissanPrism;
                    break;
                case SchedulerSchnittstelleEnum.Ddc:
                    callerId = RequestEnum.PSADdc;
                    break;
                case SchedulerSchnittstelleEnum.Herstellerimport:
                    callerId = RequestEnum.Herstellerimport;
                    break;
                case SchedulerSchnittstelleEnum.Parex:
                    callerId = RequestEnum.Parex;
                    break;
                case SchedulerSchnittstelleEnum.Analyse:
                    callerId = RequestEnum.Analyse;
                    break;
                case SchedulerSchnittstelleEnum.Dft:
                    callerId = RequestEnum.JalberexDft;
                    break;
                case SchedulerSchnittstelleEnum.Bridge:
                    callerId = RequestEnum.ToyotaBridge;
                    break;
                case SchedulerSchnittstelleEnum.FordDataHub:
                    callerId = RequestEnum.FordDataHub;
                    break;
                case SchedulerSchnittstelleEnum.Unbekannt:
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(schnittstelle), schnittstelle, null);
            }

            return callerId;
        }

        /// <summary>
        /// liefert die Textfunktion für Standard-Intervalle
        /// </summary>
        /// <param name="intervall">angegebener Intervall</param>
        /// <exception cref="ArgumentOutOfRangeException">der angegebene Intervall ist ungültig</exception>
        public static Func<DateTime, string> GetDefaultTextGetter(this StatistikZeitintervallEnum intervall)
        {
            // Returns one of the private label formatters below as a delegate, one for each
            // statistics interval; a value not listed throws.
            switch (intervall)
            {
                case StatistikZeitintervallEnum.Tag:
                    return TextGetterTag;
                case StatistikZeitintervallEnum.Woche:
                    return TextGetterWoche;
                case StatistikZeitintervallEnum.Monat:
                    return TextGetterMonat;
                case StatistikZeitintervallEnum.Quartal:
                    return TextGetterQuartal;
                case StatistikZeitintervallEnum.Halbjahr:
                    return TextGetterHalbjahr;
                case StatistikZeitintervallEnum.Jahr:
                    return TextGetterJahr;
                default:
                    throw new ArgumentOutOfRangeException(nameof(intervall), intervall, null);
            }
        }

        private static string TextGetterTag(DateTime datum)
        {
            // The short date pattern of the current culture, with the year removed, gives day and month
            // only. For example, "dd.MM.yyyy" becomes "dd.MM." and "M/d/yyyy" becomes "M/d/".
            var pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("y", string.Empty);
            // Without a d or M character the loop below could strip the pattern to an empty string
            // and then fail on pattern[pattern.Length - 1]. With at least one of them present, the
            // loop stops at the last d or M at the latest.
            if (pattern.Contains("d") || pattern.Contains("M"))
            {
                // Trailing characters other than d, M and '.' are stripped. In this way the
                // separator left behind by the removed year goes away, for example "M/d/" becomes
                // "M/d", while "dd.MM." keeps its final dot.
                while ("dM.".IndexOf(pattern[pattern.Length - 1]) == -1)
                {
                    pattern = pattern.SafeSubstring(0, pattern.Length - 1);
                }
            }

            // The stripped pattern is applied as a custom format with the current culture.
            return datum.ToString(pattern);
        }

        /// <summary>
        /// Gives the calendar week under the first-four-day-week rule with Monday as the first
        /// weekday, padded to two digits. For example, week 5 gives "05".
        /// </summary>
        private static string TextGetterWoche(DateTime datum) => datum.GetKalenderwoche(CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString("D2");

        /// <summary>
        /// Gives the abbreviated month name of the current culture.
        /// </summary>
        private static string TextGetterMonat(DateTime datum) => datum.ToString("MMM");

        /// <summary>
        /// Months 1 to 3 give quarter 1, and so on. For example, month 8 gives 1 + 7 / 3 = 3, so
        /// "Q3" followed by the two-digit year.
        /// </summary>
        private static string TextGetterQuartal(DateTime datum) => $"Q{1 + ((datum.Month - 1) / 3)} {datum:yy}";

        /// <summary>
        /// Month 7 and later gives "H2" and earlier months give "H1", each followed by the
        /// two-digit year.
        /// </summary>
        private static string TextGetterHalbjahr(DateTime datum) => $"H{((datum.Month >= 7) ? 2 : 1)} {datum:yy}";

        /// <summary>
        /// Gives the full year number as text, unlike the quarter and half-year labels, which use
        /// two digits.
        /// </summary>
        private static string TextGetterJahr(DateTime datum) => datum.Year.ToString();
        #endregion
    }
}

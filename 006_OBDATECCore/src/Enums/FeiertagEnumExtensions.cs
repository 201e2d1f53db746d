/*
 * Returns the calendar date of a holiday in a given year. Fixed holidays are built directly from
 * the year, and Easter-based ones are offsets from the Easter Sunday computed by GetOstersonntag.
 * Advent-based ones derive from the first Advent, which is found by a recursive GetDatum call that
 * starts from Christmas Day. KeinFeiertag and any unlisted value both return DateTime.MinValue,
 * the unlisted value after a warning.
 */
using System;
using OBDATEC.Core.Diagnostics;

namespace OBDATEC.Core.Enums
{
    public static class FeiertagEnumExtensions
    {
        #region GetDatum

        public static DateTime GetDatum(this FeiertagEnum feiertag, int jahr)
        {
            DateTime feiertagsDatum;

            // Computed before the switch for every holiday, fixed or not. A year outside 1 to 9999
            // therefore throws from the DateTime constructor, even for KeinFeiertag.
            DateTime ostersonntag = GetOstersonntag(jahr); // bewegliche Feiertage

            switch (feiertag)
            {
                // ortsunabhängige, feste, gesetzliche Feiertage
                case FeiertagEnum.Neujahr:
                    feiertagsDatum = new DateTime(jahr, 01, 01);
                    break;

                case FeiertagEnum.HeiligeDreiKoenige:
                    feiertagsDatum = new DateTime(jahr, 01, 06);
                    break;

                // bewegliche Feiertage (Ostern)
                case FeiertagEnum.Rosenmontag:
                    // With Easter on 31 March 2024, Rosenmontag falls on 12 February, and
                    // Aschermittwoch (-46 days) on 14 February.
                    feiertagsDatum = ostersonntag.AddDays(-48);
                    break;

                case FeiertagEnum.Aschermittwoch:
                    feiertagsDatum = ostersonntag.AddDays(-46);
                    break;

                case FeiertagEnum.Karfreitag:
                    feiertagsDatum = ostersonntag.AddDays(-2);
                    break;

                case FeiertagEnum.Ostersonntag:
                    feiertagsDatum = ostersonntag;
                    break;

                case FeiertagEnum.Ostermontag:
                    feiertagsDatum = ostersonntag.AddDays(1);
                    break;

                // ortsunabhängige, feste, gesetzliche Feiertage
                case FeiertagEnum.TagDerArbeit:
                    feiertagsDatum = new DateTime(jahr, 05, 01);
                    break;

                // bewegliche Feiertage (Ostern)
                case FeiertagEnum.ChristiHimmelfahrt:
                    // The date 39 days after Easter Sunday is a Thursday; for 2024 that is 9 May,
                    // and Fronleichnam at +60 falls on 30 May.
                    feiertagsDatum = ostersonntag.AddDays(39);
                    break;

                // bewegliche Feiertage (Ostern)
                case FeiertagEnum.Pfingstsonntag:
                    feiertagsDatum = ostersonntag.AddDays(7 * 7); // 49
                    break;

                case FeiertagEnum.Pfingstmontag:
                    feiertagsDatum = ostersonntag.AddDays(7 * 7 + 1); // 50
                    break;

                // bewegliche Feiertage (Ostern)
                case FeiertagEnum.Fronleichnam:
                    feiertagsDatum = ostersonntag.AddDays(7 * 7 + 11); // 60
                    break;

                // ortsabhängige, feste, staatliche Feiertage (Bayern)
                case FeiertagEnum.Friedensfest:
                    feiertagsDatum = new DateTime(jahr, 08, 08);
                    break;

                // ortsunabhängige, feste, gesetzliche Feiertage
                case FeiertagEnum.MariaeHimmelfahrt:
                    feiertagsDatum = new DateTime(jahr, 08, 15);
                    break;

                // ortsunabhängige, feste, gesetzliche Feiertage
                case FeiertagEnum.TagDerDeutschenEinheit:
                    feiertagsDatum = new DateTime(jahr, 10, 03);
                    break;

                // ortsabhängige, feste, staatliche Feiertage (Hamburg und Bayern-Augsburg)
                case FeiertagEnum.Reformationstag:
                    feiertagsDatum = new DateTime(jahr, 10, 31);
                    break;

                case FeiertagEnum.Allerheiligen:
                    feiertagsDatum = new DateTime(jahr, 11, 01);
                    break;

                // bewegliche Feiertage (Advent)
                case FeiertagEnum.BussUndBettag:

                    // The Wednesday eleven days before the first Advent. In 2024 the first Advent
                    // is 1 December, which gives 20 November.
                    DateTime ersterAdvent;
                    ersterAdvent = GetDatum(FeiertagEnum.ErsterAdvent, jahr);

                    feiertagsDatum = ersterAdvent.AddDays(-7).AddDays(-4);
                    break;

                case FeiertagEnum.Heiligabend:
                    feiertagsDatum = new DateTime(jahr, 12, 24);
                    break;

                case FeiertagEnum.ErsterWeihnachtstag:
                    feiertagsDatum = new DateTime(jahr, 12, 25);
                    break;

                case FeiertagEnum.ZweiterWeihnachtstag:
                    feiertagsDatum = new DateTime(jahr, 12, 26);
                    break;

                case FeiertagEnum.Silvester:
                    feiertagsDatum = new DateTime(jahr, 12, 31);
                    break;

                // bewegliche Feiertage (Advent)
                case FeiertagEnum.ErsterAdvent:
                    // When Christmas Day is a Sunday, the fourth Advent must be the Sunday before
                    // it, so the date first moves back a week; for example, 25 December 2022
                    // becomes 18 December.
                    DateTime ersterWeihnachtstag = GetDatum(FeiertagEnum.ErsterWeihnachtstag, jahr);
                    if (ersterWeihnachtstag.DayOfWeek == DayOfWeek.Sunday)
                        ersterWeihnachtstag = ersterWeihnachtstag.AddDays(-7);

                    // Subtracting DayOfWeek (Sunday is 0) goes back to the Sunday on or before the
                    // date. For example, 25 December 2024 is a Wednesday (3), giving 22 December,
                    // and three weeks earlier (-21 days) is the first Advent on 1 December.
                    DateTime vierterAdvent = ersterWeihnachtstag.AddDays(-(int)ersterWeihnachtstag.DayOfWeek);

                    feiertagsDatum = vierterAdvent.AddDays(-24 + 3);
                    break;

                case FeiertagEnum.ZweiterAdvent:
                    ersterAdvent = GetDatum(FeiertagEnum.ErsterAdvent, jahr);
                    feiertagsDatum = ersterAdvent.AddDays(7);
                    break;

                case FeiertagEnum.DritterAdvent:
                    ersterAdvent = GetDatum(FeiertagEnum.ErsterAdvent, jahr);
                    feiertagsDatum = ersterAdvent.AddDays(14);
                    break;

                case FeiertagEnum.VierterAdvent:
                    ersterAdvent = GetDatum(FeiertagEnum.ErsterAdvent, jahr);
                    feiertagsDatum = ersterAdvent.AddDays(21);
                    break;

                // Returns the same value as the default branch, so the result alone cannot tell
                // this case from an unknown holiday.
                case FeiertagEnum.KeinFeiertag:
                    feiertagsDatum = DateTime.MinValue;
                    break;

                case FeiertagEnum.InternationalerFrauentag:
                    feiertagsDatum = new DateTime(jahr, 03, 08);
                    break;

                case FeiertagEnum.Weltkindertag:
                    feiertagsDatum = new DateTime(jahr, 09, 20);
                    break;

                default:
                    WBDebug.HaltMal(string.Format("Unbekannter Feiertag: {0}", feiertag), ProtocolLevel.Warning);
                    return DateTime.MinValue;
            }

            return feiertagsDatum;
        }

        /// <summary>
        /// Computes the Gregorian Easter date. g is the year's place in the 19-year lunar cycle
        /// plus one, c is the century plus one, x and z are century corrections, e is the epact,
        /// and n is the day of the full moon counted from 1 March, moved on to the following
        /// Sunday. For 2024: g 11, c 21, x 3, z 1, d 2517, e 19, n 25, then n += 7 - 2542 % 7 adds
        /// 6 and gives 31, which is 31 March.
        /// </summary>
        private static DateTime GetOstersonntag(int year)
        {
            int day;
            int month;
            int g, c, x, z, d, e, n;
            g = year % 19 + 1;
            c = year / 100 + 1;
            x = (3 * c / 4) - 12;
            z = ((8 * c + 5) / 25) - 5;
            d = (5 * year / 4) - x - 10;
            e = (11 * g + 20 + z - x) % 30;
            if (e < 0)
                e += 30;
            // An epact of 24, or of 25 when g is above 11, is raised by one, which moves the full
            // moon a day earlier through n = 44 - e.
            if ((e == 25 && (g > 11)) || e == 24)
                ++e;
            n = 44 - e;
            if (n < 21)
                n += 30;

            // Adds 1 to 7 days and never 0, so a full moon that falls on a Sunday puts Easter a
            // full week later.
            n += 7 - (d + n) % 7;
            // Day numbers above 31 continue into April; for example, n of 33 becomes 2 April.
            if (n > 31)
            {
                month = 4;
                day = n - 31;
            }
            else
            {
                month = 3;
                day = n;
            }

            return new DateTime(year, month, day);
        }

        #endregion // GetDatum
    } // FeiertagEnumExtensions
} // OBDATEC.Core.Enums

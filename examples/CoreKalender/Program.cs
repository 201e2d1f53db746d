using System;
using System.Globalization;
using System.Linq;
using OBDATEC.Core.Enums;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Kalender;

namespace OBDATEC.Core.Beispiel
{
    /// <summary>
    /// Prints the holidays of a state in a year and the working day after a date.
    /// Aufruf: CoreKalender.exe BUNDESLAND JAHR DATUM, e.g. "BY 2026 2026-12-24". The state is
    /// the short code of its calendar (BY, BW, NRW, ...; empty or "Bund" for nationwide) or the
    /// name of its BundeslandDeEnum member.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("Aufruf: CoreKalender BUNDESLAND JAHR DATUM (z.B. BY 2026 2026-12-24)");
                return 1;
            }

            var bundesland = Enum.GetValues(typeof(BundeslandDeEnum)).Cast<BundeslandDeEnum?>()
                .FirstOrDefault(b => b.ToString().Equals(args[0], StringComparison.OrdinalIgnoreCase)
                                  || b.Value.GetKalender().GetType().Name.Equals("KalenderDeutschland" + args[0], StringComparison.OrdinalIgnoreCase));
            if (bundesland == null)
            {
                Console.Error.WriteLine($"Unbekanntes Bundesland: {args[0]}");
                return 1;
            }

            var kalender = (AbstractKalender)bundesland.Value.GetKalender();
            var de = CultureInfo.GetCultureInfo("de-DE");
            var jahr = int.Parse(args[1], CultureInfo.InvariantCulture);
            var datum = DateTime.ParseExact(args[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);

            Console.WriteLine($"Feiertage {bundesland} {jahr}:");
            foreach (var feiertag in kalender.Feiertage.OrderBy(f => f.GetDatum(jahr)))
            {
                Console.WriteLine($"  {feiertag.GetDatum(jahr).ToString("ddd dd.MM.yyyy", de)}  {feiertag}");
            }

            var naechster = kalender.AddArbeitstage(datum, 1);
            Console.WriteLine($"Arbeitszeitanteil am {datum:dd.MM.yyyy}: {kalender.ArbeitszeitAnteil(datum).ToString(de)}");
            Console.WriteLine($"Nächster Arbeitstag nach {datum:dd.MM.yyyy}: {naechster.ToString("ddd dd.MM.yyyy", de)}");
            return 0;
        }
    }
}

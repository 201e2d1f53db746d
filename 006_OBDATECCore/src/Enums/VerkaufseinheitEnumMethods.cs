/*
 * Converts a quantity given in a sales unit into a base unit. Imperial and US volumes and barrels
 * become liters; pounds and tonnes become kilograms; feet become meters, inches centimeters and
 * ounces grams. Metric and count units pass through unchanged. The public overload forwards to a
 * private one that also reports the target unit, and then discards that unit.
 */
namespace OBDATEC.Core.Enums
{
	public static class VerkaufseinheitEnumMethods
	{
		/// <summary>
		/// Gibt die Standardmenge einer Verkaufseinheit zurück.
		/// </summary>
		/// <param name="einheit"></param>
		/// <param name="menge"></param>
		/// <returns></returns>
		public static decimal GetStandardMenge(this VerkaufseinheitEnum einheit, decimal menge)
		{
			VerkaufseinheitEnum standardEinheit;
			// The standard unit is computed but dropped, so callers see only the number. For
			// example, 2 UsGallon returns 7.570824 without indicating liters.
			return einheit.GetStandardMenge(menge, out standardEinheit);
		}

		/// <summary>
		/// Gibt die Standardmenge einer Verkaufseinheit zurück.
		/// </summary>
		/// <param name="einheit"></param>
		/// <param name="menge"></param>
		/// <param name="standardEinheit"></param>
		/// <returns></returns>
		private static decimal GetStandardMenge(this VerkaufseinheitEnum einheit, decimal? menge, out VerkaufseinheitEnum standardEinheit)
		{
			// A null quantity counts as 0; the public overload always supplies a value.
			decimal result = menge ?? 0;
			standardEinheit = einheit;

			switch (einheit)
			{
				// Besides the unchanged quantity, the reported standard unit stays Default.
				case VerkaufseinheitEnum.Default:
					//nichts rechnen
					break;

				case VerkaufseinheitEnum.Stueck:
				case VerkaufseinheitEnum.Stunde:
				case VerkaufseinheitEnum.Kilogramm:
				case VerkaufseinheitEnum.Liter:
				case VerkaufseinheitEnum.Tag:
				case VerkaufseinheitEnum.Block:
				case VerkaufseinheitEnum.Meter:
				case VerkaufseinheitEnum.Paar:
				case VerkaufseinheitEnum.Satz:
				case VerkaufseinheitEnum.Einheiten:
				case VerkaufseinheitEnum.Zentimeter:
				case VerkaufseinheitEnum.Milliliter:
				case VerkaufseinheitEnum.Gramm:
				case VerkaufseinheitEnum.Millimeter:
				case VerkaufseinheitEnum.Kilometer:
					break;

				case VerkaufseinheitEnum.ImperialGallon:
					result = result * 4.54609M;
					standardEinheit = VerkaufseinheitEnum.Liter;
					break;

				case VerkaufseinheitEnum.ImperialQuart:
					result = result * 1.13652M;
					standardEinheit = VerkaufseinheitEnum.Liter;
					break;

				case VerkaufseinheitEnum.Pfund:
					result = result * 0.45359237M;
					standardEinheit = VerkaufseinheitEnum.Kilogramm;
					break;

				case VerkaufseinheitEnum.UsGallon:
					result = result * 3.785412M;
					standardEinheit = VerkaufseinheitEnum.Liter;
					break;

				case VerkaufseinheitEnum.UsQuart:
					result = result * 0.946353M;
					standardEinheit = VerkaufseinheitEnum.Liter;
					break;

				case VerkaufseinheitEnum.Barrel:
					result = result * 158.987304M;
					standardEinheit = VerkaufseinheitEnum.Liter;
					break;

				case VerkaufseinheitEnum.Tonne:
					result = result * 1000;
					standardEinheit = VerkaufseinheitEnum.Kilogramm;
					break;

				case VerkaufseinheitEnum.Fuss:
					result = result * 0.3048M;
					standardEinheit = VerkaufseinheitEnum.Meter;
					break;

				case VerkaufseinheitEnum.Inch:
					// Inches go to centimeters, not meters; for example, 10 inches gives 25.4 with
					// the unit Zentimeter.
					result = result * 2.54M;
					standardEinheit = VerkaufseinheitEnum.Zentimeter;
					break;

				case VerkaufseinheitEnum.Unze:
					result = result * 28.35M;
					standardEinheit = VerkaufseinheitEnum.Gramm;
					break;

				default:
					// Any member without a case keeps its quantity unchanged but reports Stueck as
					// its standard unit.
					standardEinheit = VerkaufseinheitEnum.Stueck;
					break;
			}

			return result;
		}
	}
}

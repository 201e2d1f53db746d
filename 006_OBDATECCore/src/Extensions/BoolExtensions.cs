namespace OBDATEC.Core.Extensions
{
	public static class BoolExtensions
	{
		/// <summary>Erstellt eine string-Darstellung für den boolschen Wert.</summary>
		/// <param name="value">Der boolsche Wert zu dem die string-Darstellung erstellt werden soll.</param>
		/// <param name="trueValue">Die Zeichenkette die beim Wert <c>true</c> erzeugt werden soll.</param>
		/// <param name="falseValue">Die Zeichenkette die beim Wert <c>false</c> erzeugt werden soll.</param>
		/// <returns>Die dem Wert entsprechende string-Darstellung.</returns>
		public static string ToBoolString(this bool value, string trueValue, string falseValue)
		{
			return value ? trueValue : falseValue;
		}

		public static string ToBoolString(this bool? value, string trueValue, string falseValue)
		{
			// A null value gives the fixed text "<null>", never one of the supplied strings.
			return value.HasValue ? (value.Value ? trueValue : falseValue) : "<null>";
		}

		public static string ToBool01String(this bool value)
		{
			// True gives "1" and false gives "0".
			return value.ToBoolString("1", "0");
		}
	}
}

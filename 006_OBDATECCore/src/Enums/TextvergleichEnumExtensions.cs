using System;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Extension-Methoden zu <see cref="TextvergleichEnum"/>
	/// </summary>
	public static class TextvergleichEnumExtensions
	{
		/// <summary>
		/// Liefert die Vergleichsart gemäß <see cref="TextvergleichEnum"/>.
		/// </summary>
		/// <param name="wert"></param>
		/// <returns></returns>
		public static StringComparison GetCompareInfo(this TextvergleichEnum wert)
		{
			// Only CaseSensitive compares with case; every other value ignores case, both with the
			// current culture.
			return wert == TextvergleichEnum.CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
		}
	}
}

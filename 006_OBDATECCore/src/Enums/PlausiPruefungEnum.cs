using OBDATEC.Core;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	///     Meldungstypen augrund von Plausibilitätsprüfungen
	/// </summary>
	public enum PlausiPruefungEnum
	{
		/// <summary>
		///     Ok, kann verwandt werden
		/// </summary>
		[LocalizedDescription("PlausiPruefungOk", "")]
		Ok = 0,
		/// <summary>
		///     Warnung, sollte möglichst nicht verwandt werden, kann aber in Ausnahmefällen sein
		/// </summary>
		[LocalizedDescription("PlausiPruefungWarnung", "")]
		Warnung = 1,
		/// <summary>
		///     Fehler, darf nicht verwandt werden
		/// </summary>
		[LocalizedDescription("PlausiPruefungFehler", "")]
		Fehler = 2
	}
}

using System;
using System.Linq;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Converts difficulty levels to and from the short codes used by the Valdaria interface.
	/// </summary>
	public static class SchwierigkeitEnumExtensions
	{
		#region ValdaRia

		/// <summary>
		/// Gibt die Schwierigkeit aus der zugehörigen ValdariaSchnittstelle zurück
		/// </summary>
		/// <param name="schwierigkeit"></param>
		/// <returns></returns>
		public static string ToValdariaSchwierigkeit(this SchwierigkeitEnum schwierigkeit)
		{
			return schwierigkeit.GetDescription(true);
		}

		/// <summary>
		/// Gibt die Schwierigkeit anhand des ValdariaString zurück
		/// </summary>
		/// <param name="schwierigkeit"></param>
		/// <returns></returns>
		public static SchwierigkeitEnum FromValdariaSchwierigkeit(this string schwierigkeit)
		{
			var schwere = SchwierigkeitEnum.NichtDefiniert;

			// Null counts as empty text. The input is upper-cased before comparison, so lower-case
			// input only matches upper-case keys. No match gives NichtDefiniert.
			var werte = Enum.GetValues(typeof(SchwierigkeitEnum)).Cast<SchwierigkeitEnum>().Where(e => e.GetDescription(true).StringEquals((schwierigkeit ?? string.Empty).ToUpper())).ToList();
			if (werte.Any())
			{
				schwere = werte.First();
			}
			return schwere;
		}

		#endregion
	}
}

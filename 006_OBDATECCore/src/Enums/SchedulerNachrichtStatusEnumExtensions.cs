using System;
using System.Linq;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
	///<summary>
	/// Methoden zum Enum SchedulerNachrichtStatusEnum.
	///</summary>
	public static class SchedulerNachrichtStatusEnumExtensions
	{
		/// <summary>
		/// Rückgabe des <see cref="SchedulerNachrichtStatusEnum"/> anhand des Schlüsselbegriffs der Description
		/// (ohne Großgeschriebenen Zusatz).
		/// </summary>
		/// <param name="key">Key im <see cref="SchedulerNachrichtStatusEnum"/>.</param>
		/// <returns><see cref="SchedulerNachrichtStatusEnum"/></returns>
		public static SchedulerNachrichtStatusEnum KeyToSchedulerNachrichtStatusEnum(this string key)
		{
			var result = SchedulerNachrichtStatusEnum.Unbekannt;
			if (!string.IsNullOrEmpty(key))
			{
				// Matches on GetDescription(true), the key without the upper-case suffix; the
				// comparison behaviour is that of StringEquals.
				var enu = Enum.GetValues(typeof(SchedulerNachrichtStatusEnum))
									.Cast<SchedulerNachrichtStatusEnum>()
									.Where(s => s.GetDescription(true).StringEquals(key))
									.DefaultIfEmpty(SchedulerNachrichtStatusEnum.Unbekannt)
									.First();
				// A match on Unbekannt itself, or no match at all (DefaultIfEmpty yields
				// Unbekannt), both give Unbekannt.
				if (enu != SchedulerNachrichtStatusEnum.Unbekannt)
				{
					result = enu;
				}
			}
			return result;
		}

		/// <summary>
		/// Ermittelt anhand der Beschreibung des Enums <see cref="SchedulerNachrichtStatusEnum"/>
		/// über einen Vergleich den Enum-Wert.
		/// </summary>
		/// <param name="text">Beschreibung des Enum-Literals</param>
		/// <returns></returns>
		public static SchedulerNachrichtStatusEnum TextToSchedulerNachrichtStatusEnum(this string text)
		{
			var result = SchedulerNachrichtStatusEnum.Unbekannt;
			if (!string.IsNullOrEmpty(text))
			{
				// Same as above, but compared against the full description.
				var enu = Enum.GetValues(typeof(SchedulerNachrichtStatusEnum))
									.Cast<SchedulerNachrichtStatusEnum>()
									.Where(s => s.GetDescription()
									.StringEquals(text))
									.DefaultIfEmpty(SchedulerNachrichtStatusEnum.Unbekannt)
									.First();
				if (enu != SchedulerNachrichtStatusEnum.Unbekannt)
				{
					result = enu;
				}
			}
			return result;
		}
	}
}

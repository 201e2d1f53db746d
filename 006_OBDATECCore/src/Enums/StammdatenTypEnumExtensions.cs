/*
 * Lists every StammdatenTypEnum member except Unbekannt, in Enum.GetValues order, either as enum
 * values or as their underlying numbers written as decimal text.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Klasse für die StammdatenTypEnum-eigenen Extension Methoden
	/// </summary>
	public static class StammdatenTypEnumExtensions
	{
		public static List<StammdatenTypEnum> GetAlleStammdatenTypen()
		{
			var stammdatenTypen = new List<StammdatenTypEnum>();

			foreach (StammdatenTypEnum e in System.Enum.GetValues(typeof(StammdatenTypEnum)))
			{
				if (e != StammdatenTypEnum.Unbekannt)
				{
					stammdatenTypen.Add(e);
				}
			}

			return stammdatenTypen;
		}

		public static List<string> GetAlleStammdatenTypenString()
		{
			var stammdatenTypen = new List<string>();

			foreach (StammdatenTypEnum e in System.Enum.GetValues(typeof(StammdatenTypEnum)))
			{
				if (e != StammdatenTypEnum.Unbekannt)
				{
					// Stores the numeric value, not the name; for example, a member with value 3
					// becomes "3".
					stammdatenTypen.Add(((int)e).ToString());
				}
			}

			return stammdatenTypen;
		}
	}
}

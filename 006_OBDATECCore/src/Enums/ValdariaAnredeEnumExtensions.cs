using System;
using System.ComponentModel.DataAnnotations;
using OBDATEC.Core.Extensions;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// Klasse für die ValdariaAnredeEnum-eigenen Extension Methoden
	/// </summary>
	public static class ValdariaAnredeEnumExtensions
	{
		/// <summary>
		/// Rückgabe des <see cref="AnredeEnum"/> anhand eines
		/// gegebenen ValdariaKundentyp.
		/// </summary>
		/// <param name="anrede">Eigener Enum</param>
		/// <returns>WB.Core.Enums.AnredeEnum</returns>
		public static AnredeEnum ToAnrede(this ValdariaAnredeEnum anrede)
		{
			// Every defined value is mapped. Any other value, for example from an integer cast,
			// throws ArgumentOutOfRangeException instead of silently becoming KeineAngabe.
			switch (anrede)
			{
				case ValdariaAnredeEnum.Herr:
					return AnredeEnum.Herr;

				case ValdariaAnredeEnum.Frau:
					return AnredeEnum.Frau;

				case ValdariaAnredeEnum.Firma:
					return AnredeEnum.Firma;

				case ValdariaAnredeEnum.Unbekannt:
					return AnredeEnum.KeineAngabe;

				default:
					throw new ArgumentOutOfRangeException("anrede", anrede, null);
			}
		}
	}
}

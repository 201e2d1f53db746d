using System;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Klasse für die SchedulerSchnittstelleEnum-eigenen Extension Methoden
    /// </summary>
    public static class SchedulerSchnittstelleEnumExtensions
	{
        /// <summary>
        /// Gibt das <see cref="SchedulerSchnittstelleEnum">Schnittstellen-Enum</see> anhand des
        /// übergebenen Textes zurück.
        /// </summary>
        /// <param name="text">Identifizierender Text</param>
        /// <returns>Gefundenes Schnittstellen-Enum oder SchedulerSchnittstelleEnum.Unbekannt wenn kein Enum gefunden wurde</returns>
        public static SchedulerSchnittstelleEnum FromText(this string text)
		{
			var schnittstelle = SchedulerSchnittstelleEnum.Unbekannt;

			if (!string.IsNullOrEmpty(text))
			{
				// Matching ignores case through ToUpper with the current culture. Unknown codes,
				// and null or empty text, give Unbekannt.
				switch (text.ToUpper())
				{
					case "SPE":
						schnittstelle = SchedulerSchnittstelleEnum.Speeder;
						break;
					case "SMI":
						schnittstelle = SchedulerSchnittstelleEnum.Smit;
						break;
					case "EFA":
						schnittstelle = SchedulerSchnittstelleEnum.Efa;
						break;
					case "HAP":
						schnittstelle = SchedulerSchnittstelleEnum.Hap;
						break;
					case "REN":
						schnittstelle = SchedulerSchnittstelleEnum.Jalberex;
						break;
					case "RIM":
						schnittstelle = SchedulerSchnittstelleEnum.Rim;
						break;
					case "PARTS":
						schnittstelle = SchedulerSchnittstelleEnum.Parts;
						break;
					case "PRISM":
						schnittstelle = SchedulerSchnittstelleEnum.Prism;
						break;
					case "DDC":
						schnittstelle = SchedulerSchnittstelleEnum.Ddc;
						break;
					case "HSTIMP":
						schnittstelle = SchedulerSchnittstelleEnum.Herstellerimport;
						break;
					case "PAREX":
						schnittstelle = SchedulerSchnittstelleEnum.Parex;
						break;
					case "ANA":
						schnittstelle = SchedulerSchnittstelleEnum.Analyse;
						break;
					case "DFT":
						schnittstelle = SchedulerSchnittstelleEnum.Dft;
						break;
					case "E2E":
						schnittstelle = SchedulerSchnittstelleEnum.Bridge;
						break;
					case "DCDS":
						schnittstelle = SchedulerSchnittstelleEnum.FordDataHub;
						break;
				}
			}

			return schnittstelle;
		}
	}
}

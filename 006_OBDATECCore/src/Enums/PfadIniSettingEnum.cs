/*
 * Setting names held in Description; three are format patterns that take an integer.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	public enum PfadIniSettingEnum
	{
		Unbekannt = 0,
		[System.ComponentModel.Description("AKTUALISIERUNG")]
		Aktualisierung = 1,
		/// <summary>
		/// string.Format with 3 turns this into 03-SERVERPFAD, since D2 pads to two digits.
		/// </summary>
		[System.ComponentModel.Description("{0:D2}-SERVERPFAD")]
		Serverpfad = 2,
		[System.ComponentModel.Description("{0:D2}-VERZEICHNIS")]
		Verzeichnis = 3,
		[System.ComponentModel.Description("{0:D2}-UMSTEUERUNG")]
		Umsteuerung = 4,
	}
}

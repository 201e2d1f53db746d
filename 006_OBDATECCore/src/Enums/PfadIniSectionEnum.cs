/*
 * Names the sections by upper-case Description strings, one text per member; Unbekannt, at 0, has
 * no Description and, with Zeitstempel, is marked NonUIProperty.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	public enum PfadIniSectionEnum
	{
		[NonUIProperty]
		Unbekannt = 0,
		[System.ComponentModel.Description("ZEITSTEMPEL")]
		[NonUIProperty]
		Zeitstempel = 1,
		[System.ComponentModel.Description("ROOTSERVER")]
		Rootserver = 2,
		[System.ComponentModel.Description("DWBDATEN")]
		Dwbdaten = 3,
		[System.ComponentModel.Description("EADATEN")]
		Eadaten = 4,
		[System.ComponentModel.Description("ARCHIV")]
		Archiv = 5,
		[System.ComponentModel.Description("DOKUMENTE")]
		Dokumente = 6,
		[System.ComponentModel.Description("SQLITEDB")]
		SqliteDb = 7,
		[System.ComponentModel.Description("INSTALL")]
		Install = 8,
		[System.ComponentModel.Description("DOWNLOAD")]
		Download = 9,
		[System.ComponentModel.Description("HILFE")]
		Hilfe = 10,
		[System.ComponentModel.Description("LISTEN")]
		Listen = 11,
		[System.ComponentModel.Description("PROTOKOLL")]
		Protokoll = 12,
		/// <summary>
		/// The Description is not always the member name in capitals: Temp carries TEMPORAER and
		/// RtcEt carries RTC-ET, which is no valid identifier, so mapping a text to a member must
		/// read the attribute rather than use Enum.Parse.
		/// </summary>
		[System.ComponentModel.Description("TEMPORAER")]
		Temp = 13,
		[System.ComponentModel.Description("EXPORT")]
		Export = 14,
		[System.ComponentModel.Description("GLOBAL")]
		Global = 15,
		/// <summary>
		/// Only FabrikatEt, FabrikatEtvg and FabrikatAw, 16 to 18, carry CobolFabrikatsabhaengig.
		/// </summary>
		[System.ComponentModel.Description("ET")]
		[CobolFabrikatsabhaengig]
		FabrikatEt = 16,
		[System.ComponentModel.Description("ETVG")]
		[CobolFabrikatsabhaengig]
		FabrikatEtvg = 17,
		[System.ComponentModel.Description("AW")]
		[CobolFabrikatsabhaengig]
		FabrikatAw = 18,
		[System.ComponentModel.Description("HERSTELLERIMPORT")]
		Herstellerimport = 19,
		[System.ComponentModel.Description("RTC-ET")]
		RtcEt = 20,
		[System.ComponentModel.Description("WBPROTOKOLL")]
		WbProtokoll = 21,
		/// <summary>
		/// Named as the logging (005) asks for them: the folder for log files and the server path
		/// of the key files, beside which the log.config lies.
		/// </summary>
		[System.ComponentModel.Description("PROTOKOLLE")]
		PROTOKOLLE = 22,
		/// <summary>
		/// SCHLUESSEL follows PROTOKOLLE at 23 and is the highest value.
		/// </summary>
		[System.ComponentModel.Description("SCHLUESSEL")]
		SCHLUESSEL = 23
	}
}

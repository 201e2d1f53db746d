using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	/// The Description is the name of the path entry. Dwbdaten is fixed at 0, and the rest follow
	/// in declaration order.
	/// </summary>
	public enum CalsalorPfadEnum
	{
		/// <summary>
		/// Pfad der DAT-Dateien
		/// </summary>
		[Description("dwbdaten")]
		Dwbdaten = 0,
		/// <summary>
		/// Pfad der Jalberex EDA Dateien
		/// </summary>
		[Description("eadaten")]
		Eadaten,
		[Description("archiv")]
		Archiv,
		/// <summary>
		/// Pfad der Dokumentendateien
		/// </summary>
		[Description("dokumente")]
		Dokumente,
		[Description("sqlitedb")]
		Sqlitedb,
		[Description("install")]
		Install,
		[Description("download")]
		Download,
		[Description("hilfe")]
		Hilfe,
		/// <summary>
		/// Pfad der Listen und Formulare
		/// </summary>
		[Description("listen")]
		Listen,
		[Description("protokoll")]
		Protokoll,
		/// <summary>
		/// The member name differs from its path entry, "rootserver".
		/// </summary>
		[Description("rootserver")]
		Server,
		[Description("temporaer")]
		Temporär,
		[Description("lokal")]
		Lokal,
		[Description("import")]
		Import,
		[Description("export")]
		Export
	}
}

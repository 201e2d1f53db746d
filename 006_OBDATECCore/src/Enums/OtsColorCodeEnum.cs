using OBDATEC.Core.Attributes;
using OBDATEC.Core;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	///     Statuscode des Fahrzeugs, um die Farbe des Kundenauto setzen zu können
	///     Farbliche Representation in OTS entspricht dem Stop Ampelprinzip
	/// </summary>
	public enum OtsColorCodeEnum
	{
		/// <summary>
		///     Default Wert, aber auch für unbekannt
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumUnbekannt", "0")]
		[NonUIProperty]
		Unbekannt = 0,
		/// <summary>
		///     Fahrzeug ist noch für die Arbeit bei Jalberex frei. Kundenauto kann blau gemalt werden.
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumB", "B")]
		Blau = 1,
		/// <summary>
		///     Fahrzeug ist nicht mehr für die Arbeit beim Autohaus frei und das Kundenauto soll nicht mehr angepackt werden
		///     Falls doch passiert ist, sollte es so lackiert werden, dass die Lackierung hält und das AH auch noch bezahlt bekommt
		///     also die volle Porte wie sonst auch, nur wir bekommen kein negatives OBDATEC-Aufkommen, wenn es von Jalberex kommt.
		///     Kundenauto bitte normal instand setzen, Reparaturkosten gehen
		///     1:1 an das Autohaus, wir werden aber von denen freigestellt.
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumI", "I")]
		[NonUIProperty]
		I = 2,
		/// <summary>
		///     Reparaturauftrag ist offen nach Jalberex gelaufen - keine Aussage über Termin-Kennzeichen (Lieferterminkennzeichen)
		///     Lieferterminkennzeichen beim Auftrag kann Leer sein
		///     Die Farbe Gelb kommt jedoch nur dann zum tragen, wenn das Lieferterminkennzeichen auf Leer ist.
		///     Farbliche Repräsentation in OTS ist "gelb"
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumJ", "J")]
		[NonUIProperty]
		Gelb = 3,
		/// <summary>
		///     Reparaturauftrag ist offen - Lieferterminkennzeichen gleich X
		///     wird vom OBDATEC auf Wunsch des Autohauses vergeben,  wenn
		///     Autohaus z.B. nochmal gesondert rückfragen möchte!
		///     Farbliche Repräsentation in OTS ist "pink"
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumO", "O")]
		[NonUIProperty]
		Orange = 4,
		/// <summary>
		///     Auftragsindex gelöscht
		///     Farbliche Repräsnetation in OTS ist "Rot"
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumR", "R")]
		Rot = 5,
		/// <summary>
		///     Auftragsindex offen, aber Garantieleistung gemindert - beim Einstieg in die OBDATEC-Position steht von OBDATEC aus die
		///     Begründung, Autohaus muß für Nachberechnung keinen Einstieg holen
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumS", "S")]
		BlauVerfolgt = 6,
		/// <summary>
		///     "ASUP" muß einmal vom OBDATEC bestätigt werden
		///     nach dieser Bestätigung wird Fahrzeug "gesteuert"
		///     unterstützt vor allem die Werkstatt bei der Auftragsforschung in unserem WBAS
		///     OBDATEC muß sich unbedingt am Gelben Kundenauto Barcode orientieren
		/// </summary>
		[LocalizedDescription("OtsColorCodeEnumV", "V")]
		[NonUIProperty]
		V = 7
	}
}

using OBDATEC.Core;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	///     Kennzeichnet über einen Wert, welche OTS-Funktionalität ausgeführt 
	///     werden soll. 
	/// </summary>
	public enum OtsAufgabeEnum
	{
		/// <summary>
		///     Konfigurierung einer Anfrage zur Parametrisierung des
		///     wbOtsInterface
		/// </summary>
		Konfiguration = 0,
		/// <summary>
		///     Einzelabfrage löst eine Abfrage für genau ein Fahrzeug aus, wobei
		///     es nur ein "Ergebnis" geben kann und die Abfrage entweder einen
		///     ACK (Positiv) oder einen NACK (Negativ) liefert.
		/// </summary>
		Einzelabfrage = 1,
		/// <summary>
		///     Trefferliste eines einzelnen Kunden
		/// </summary>
		TrefferlisteKunde = 2,
		/// <summary>
		///     Trefferliste von mehreren Kunden
		/// </summary>
		TrefferlisteKomplett = 3,
		/// <summary>
		///     Aktualisieren des OTS-Status
		/// </summary>
		OtsStatusSetzen = 4,
		/// <summary>
		///     OTS-Verwaltungsmodul
		/// </summary>
		OtsVerwaltung = 5,
		/// <summary>
		///     Abruf des Kurzprotokolls eines Fahrzeugs
		/// </summary>
		FahrzeugInformation = 6,
		/// <summary>
		///     mehrere VINs anfordern
		/// </summary>
		Mehrfachabfrage = 7,

        /// <summary>
        ///     OTS AVIS-lt Nachricht, Abruf einer neuen WBNR von AVIS
        /// </summary>
        Prestart = 96,

        /// <summary>
        ///     AvisOts Garantieaufteilung Anfrage
        /// </summary>
        RefreshGarantieaufteilung = 97,

        /// <summary>
        ///     AvisOts Allendetails
        /// </summary>
        AlleOtsDetailsAbrufen = 98,

        /// <summary>
        ///     Löschen des temporären OTS-Auftrags
        /// </summary>
        AuftragOtsLoeschen = 99
	}
}

using OBDATEC.Core;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	/// <summary>
	///     Status des OTS Auftrags
	/// </summary>
	public enum OtsStatusEnum
	{
		/// <summary>
		///     OBDATEC-Auftrag wurde erstellt, aber noch nicht weitergeleitet
		/// </summary>
		[LocalizedDescription("OtsStatusWbAuftragAngelegt", "")]
        WbAuftragAngelegt = 0,
		/// <summary>
		///     OBDATEC-Auftrag wurde gelöscht (von Jalberex-Mitarbeiter)
		/// </summary>
		[LocalizedDescription("OtsStatusWbGeloescht", "")]
        WbGeloescht = 1,
        /// <summary>
		///     Jalberex-Mitarbeiter hat OBDATEC-Auftrag fakturiert
		/// </summary>
		[LocalizedDescription("OtsStatusWbFakturiert", "")]
        WbFakturiert = 2,
        /// <summary>
        ///     Auftrag wurde von OBDATEC an Jalberex gesendet
        /// </summary>
        [LocalizedDescription("OtsStatusWbAnJalberex", "")]
        WbAnJalberex = 3,
		/// <summary>
		///     OBDATEC ist als Systempartner mit Offenen Status selektiert worden
		/// </summary>
		[LocalizedDescription("OtsStatusWbOffen", "")]
		WbOffen = 8,
        /// <summary>
		/// Jalberex-Außendienstler hat den Auftrag fakturiert 
		/// </summary>
		[LocalizedDescription("OtsStatusReErledigt", "")]
        ReErledigt = 9

	}
}

/*
 * Document kinds numbered explicitly from 1 to 8; no member is 0, so
 * default(Wb3000DokumentartEnum) matches no named kind.
 */
namespace OBDATEC.Core.Enums
{
	public enum Wb3000DokumentartEnum
	{
        Auftragsbestaetigung = 1,
        Kostenvoranschlag    = 2,
	    Lieferschein         = 3,
        Rechnung             = 4,
        Gutschrift           = 5,
        Bon                  = 6,
        Auftrag              = 7,
        Frei                 = 8,
    }
}

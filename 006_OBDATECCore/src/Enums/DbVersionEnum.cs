/*
 * Database kinds numbered from Unbekannt at 0, then 1 to 5.
 */
namespace OBDATEC.Core.Enums
{
	public enum DbVersionEnum
	{
		Unbekannt = 0,
		Kasse,
		Reifenlager,
		Terminplaner,
		Kennzahlen,
		Scheduler
	}
}

/*
 * Tab ordering schemes: None at 0, AcrossFirst at 1, DownFirst at 2.
 */
namespace OBDATEC.Core.Enums
{
	public enum WBTabSchemeEnum
	{
		None        = 0,
		AcrossFirst = 1,
		DownFirst   = 2,
	}
}

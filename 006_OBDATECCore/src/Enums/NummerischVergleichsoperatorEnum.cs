/*
 * Seven numeric comparison operators, 0 to 6, each tagged with a LocalizedDescription whose key is
 * the enum name followed by the member name and whose second argument is empty; IstIdentisch, at
 * 0, is the default.
 */
using OBDATEC.Core;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	public enum NummerischVergleichsoperatorEnum
	{
		[LocalizedDescription("NummerischVergleichsoperatorIstIdentisch", "")]
		IstIdentisch = 0,
		[LocalizedDescription("NummerischVergleichsoperatorKleiner", "")]
		Kleiner = 1,
		[LocalizedDescription("NummerischVergleichsoperatorKleinerGleich", "")]
		KleinerGleich = 2,
		[LocalizedDescription("NummerischVergleichsoperatorGroesser", "")]
		Groesser = 3,
		[LocalizedDescription("NummerischVergleichsoperatorGroesserGleich", "")]
		GroesserGleich = 4,
		[LocalizedDescription("NummerischVergleichsoperatorZwischen", "")]
		Zwischen = 5,
		[LocalizedDescription("NummerischVergleichsoperatorAusserhalb", "")]
		Ausserhalb = 6,

	}
}

/*
 * Service groups 0 to 6, each with a Description equal to its member name, so display text matches
 * the identifier.
 */
using System.ComponentModel;

namespace OBDATEC.Core.Enums
{
	public enum DienstGruppeEnum
	{
		[Description("Sonstige")]
		Sonstige = 0,
		[Description("Jalberex")]
		Jalberex = 1,
		[Description("PSA")]
		PSA = 2,
		[Description("Nissan")]
		Nissan = 3,
		[Description("Toyota")]
		Toyota = 4,
		[Description("Portale")]
		Portale = 5,
		[Description("Ford")]
		Ford = 6

	}
}

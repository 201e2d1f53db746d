/*
 * Three choices, 0 to 2, for whether a workshop order is created, each labeled by a localized
 * description key.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	public enum DefinitionWerkstattauftragEnum
	{
		[LocalizedDescription("WerkstattauftragDefinitionImmerFragen", "")]
		ImmerFragen = 0,
		[LocalizedDescription("WerkstattauftragDefinitionImmerWerkstattauftrag", "")]
		ImmerWerkstattauftrag,
		[LocalizedDescription("WerkstattauftragDefinitionNieWerkstattauftrag", "")]
		NieWerkstattauftrag
	}
}

/*
 * Four workshop pass definitions with explicit values 0 to 3. Each is labeled through a localized
 * description key built from the enum and member name.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
	public enum DefinitionWerkstattdurchgangEnum
	{
		[LocalizedDescription("DefinitionWerkstattdurchgangAuftrag", "")]
		Auftrag				= 0,

		[LocalizedDescription("DefinitionWerkstattdurchgangEchtUeberschneiden", "")]
		EchtUeberschneiden = 1,

		[LocalizedDescription("DefinitionWerkstattdurchgangFolgeauftragGleicherTag", "")]
		FolgeauftragGleicherTag = 2,

		[LocalizedDescription("DefinitionWerkstattdurchgangFolgeauftragFolgetag", "")]
		FolgeauftragFolgetag = 3
	}
}

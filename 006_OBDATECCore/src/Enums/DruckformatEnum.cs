namespace OBDATEC.Core.Enums;

/// <summary>
/// Only Auftragskarte is defined; 100 leaves room below it.
/// </summary>
public enum DruckformatEnum
{
    Unbekannt = 0,
    /// <summary>
    /// Auftragskarte
    /// </summary>
    Auftragskarte = 100,
}

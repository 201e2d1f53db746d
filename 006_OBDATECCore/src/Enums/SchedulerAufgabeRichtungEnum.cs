using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Lists two directions with letter codes S and E. Unbekannt at -1 is marked NonUIProperty and
  /// has no code.
  /// </summary>
  public enum SchedulerAufgabeRichtungEnum
  {
    [NonUIProperty]
    Unbekannt = -1,
    [LocalizedDescription("SchedulerAufgabeRichtungEnumSenden",   "S")]
    Senden    = 0,
    [LocalizedDescription("SchedulerAufgabeRichtungEnumEmpfangen","E")]
    Empfangen = 1
  }
}

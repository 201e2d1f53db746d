namespace OBDATEC.Core.Enums
{
  /// <summary>
  ///   Beschreibt Aktivitätsstatus des Schedulers. 
  /// </summary>
  public enum SchedulerStatusEnum
  {
    /// <summary>
    /// Value 0 is the default of an uninitialised field, so it reads as Unbekannt rather than as a
    /// real state.
    /// </summary>
    Unbekannt = 0,
    Shutdown = 1,
    Standby = 2,
    Running = 3
  }
}

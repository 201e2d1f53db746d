namespace OBDATEC.Trace.Protocol {
  /// <summary>
  /// Art eines <see cref="CoreProtocolEvent"/>
  /// </summary>
  public enum ProtocolType {
    /// <summary>
    /// Eintrag aus dem WBProtokoll
    /// </summary>
    Log
  }
}

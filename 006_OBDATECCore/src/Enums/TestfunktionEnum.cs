namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Test functions. Values start at 1, so a default of 0 matches no member.
  /// </summary>
  public enum TestfunktionEnum
  {
    /// <summary>
    /// Selbsttest ausführen
    /// </summary>
    Selbsttest = 1,
    /// <summary>
    /// Serververbindung aufnehmen
    /// </summary>
    ConnectToServer = 2,
    /// <summary>
    /// Testanfrage schicken
    /// </summary>
    SendRequestToServer = 3
  }
}

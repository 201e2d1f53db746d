namespace OBDATEC.Core.Enums
{
  /// <summary>
  /// Tab order choices, where Manuell is the default value 0.
  /// </summary>
  public enum TabReihenfolgeEnum
  {
    Manuell = 0,
    Zeilenweise = 1,
    Spaltenweise = 2
  }
}

namespace OBDATEC.Core.Enums
{

  /// <summary>
  /// Three states, where None is the default 0 and is distinct from Yes and No.
  /// </summary>
  public enum StandaloneEnum
  {
    None,
    Yes,
    No
  }
}

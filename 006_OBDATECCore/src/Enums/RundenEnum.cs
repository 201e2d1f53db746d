/*
 * Lists three rounding modes with implicit values 0, 1 and 2.
 */
namespace OBDATEC.Core.Enums
{
  public enum RundenEnum
  {
    Runden,
    Abrunden,
    Aufrunden
  }
}

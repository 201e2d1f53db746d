/*
 * Holds a single internal constant, Intervall, whose value is 3.
 */
namespace OBDATEC.Core.Enums
{
  internal static class RequestEnumKonstanten
  {
    internal const int Intervall = 3;
  }
}

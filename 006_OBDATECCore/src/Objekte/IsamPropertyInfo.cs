/*
 * Pairs a reflected property with its IsamDatentypAttribute and a start position; the constructor
 * passes all three unchanged to the generic base, adding nothing.
 */
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Extensions;
using OBDATEC.Core.Tools.Csv.AttributeSupport;
using System.Reflection;

namespace OBDATEC.Core.Objekte
{
  public class IsamPropertyInfo : QuellePropertyInfoBase<IsamDatentypAttribute>
  {
    #region Konstruktoren

    public IsamPropertyInfo(PropertyInfo propertyInfo, IsamDatentypAttribute quelleDatentyp, int startposition) : base(propertyInfo, quelleDatentyp, startposition)
    {
    }

    #endregion
  }
}

using OBDATEC.Core.Attributes;
using OBDATEC.Core.Tools.Csv.AttributeSupport;
using System.Reflection;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Binds the shared source-property handling to the text datatype attribute; adds no members of
  /// its own.
  /// </summary>
  public class TextPropertyInfo : QuellePropertyInfoBase<TextDatentypAttribute>
  {
    #region Konstruktoren

    /// <summary>
    /// All arguments go unchanged to the base constructor.
    /// </summary>
    public TextPropertyInfo(PropertyInfo propertyInfo, TextDatentypAttribute quelleDatentyp, int startposition) : base(propertyInfo, quelleDatentyp, startposition)
    {
    }

    #endregion
  }
}

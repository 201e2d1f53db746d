using System.Reflection;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Tools.Csv.AttributeSupport
{
  /// <summary>
  /// A property together with its source datatype attribute and its start position in the record.
  /// </summary>
  public abstract class QuellePropertyInfoBase<TAttr> : IConvertablePropertyInfoBase<TAttr>
    where TAttr : QuelleDatentypAttributeBase
  {
    #region Konstruktoren

    protected QuellePropertyInfoBase(PropertyInfo propertyInfo, TAttr quelleDatentyp, int startposition)
    {
      PropertyInfo = propertyInfo;
      QuelleDatentyp = quelleDatentyp;
      Startposition = startposition;
    }

    #endregion

    public TAttr QuelleDatentyp { get; }

    /// <summary>
    /// Settable, because ConvertableDatensatzMethods sets it again after creating the instance.
    /// </summary>
    public PropertyInfo PropertyInfo { get; set; }

    public int Startposition { get; set; }
  }
}

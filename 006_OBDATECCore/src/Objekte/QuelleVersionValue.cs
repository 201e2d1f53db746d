using System.Collections.Generic;
using OBDATEC.Core.Attributes;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Layout of one format and version: the record length and the mapped fields by Order.
  /// </summary>
  public class QuelleVersionValue
  {
    public int DatensatzLaenge { get; set; }

    public Dictionary<int, IConvertablePropertyInfoBase<QuelleDatentypAttributeBase>> MappingFelder { get; set; }
  }
}

/*
 * Pairs a PropertyInfo with its source datatype attribute and a settable start position; T is
 * covariant.
 */
using System.Reflection;
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Interfaces
{
    public interface IConvertablePropertyInfoBase<out T> where T : QuelleDatentypAttributeBase
    {
        T QuelleDatentyp { get; }
        PropertyInfo PropertyInfo { get; }
        int Startposition { get; set; }
    }
}

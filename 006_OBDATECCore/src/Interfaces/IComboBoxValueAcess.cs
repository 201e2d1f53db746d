/*
 * Extends IValueAccess with typed reads of a combo box value; the default of GetEnumValue itself
 * defaults to default(TEnum).
 */
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface IComboBoxValueAcess : IValueAccess
    {
        T                   GetValue<T>()           where T : class;
        ComboBoxItem<T>     GetComboBoxItem<T>();
        TEnum               GetEnumValue<TEnum>(TEnum defaultValue = default(TEnum))    where TEnum : struct, Enum;
    }
}

using System.Collections;
using System.Collections.Generic;

namespace OBDATEC.Core
{
    /// <summary>
    /// Sorts combo box items by their value; enums sort by their numeric value.
    /// </summary>
    public class ComboBoxItemValueMemberComparer<TItem, T> : IComparer where TItem : ComboBoxItem<T>
    {
        public int Compare(object x, object y)
        {
            return Comparer<T>.Default.Compare(((TItem)x).Value, ((TItem)y).Value);
        }
    }
}

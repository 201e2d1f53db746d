using System.Collections;

namespace OBDATEC.Core
{
    /// <summary>
    /// Sorts combo box items by their shown text, in the current culture.
    /// </summary>
    public class ComboBoxItemDisplayMemberComparer<TItem, T> : IComparer where TItem : ComboBoxItem<T>
    {
        public int Compare(object x, object y)
        {
            return string.Compare(((TItem)x).Display, ((TItem)y).Display, System.StringComparison.CurrentCulture);
        }
    }
}

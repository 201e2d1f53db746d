using System.Collections.ObjectModel;
using OBDATEC.Core.Interfaces;

namespace OBDATEC.Core
{
    /// <summary>
    /// List of child items that keeps each child's Parent pointing at the owner: set when the child
    /// is added, cleared when it is removed.
    /// </summary>
    public class ChildItemCollection<TParent, TChild> : Collection<TChild>
        where TParent : class
        where TChild : IChildItem<TParent>
    {
        private readonly TParent m_Parent;

        public ChildItemCollection(TParent parent)
        {
            m_Parent = parent;
        }

        protected override void InsertItem(int index, TChild item)
        {
            item.Parent = m_Parent;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, TChild item)
        {
            this[index].Parent = null;
            item.Parent = m_Parent;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.Parent = null;
            base.ClearItems();
        }
    }
}

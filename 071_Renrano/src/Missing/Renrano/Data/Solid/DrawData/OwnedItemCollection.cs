using System.Collections.ObjectModel;

namespace Renrano.Data.Solid.DrawData
{
    /// <summary>
    /// A collection whose items belong to its owner: an item added leaves the collection of its
    /// former owner first, and an item removed has no owner any more.
    /// </summary>
    public abstract class OwnedItemCollection<TOwner, TItem> : Collection<TItem>
        where TOwner : class, IItemCollectionOwner<TItem>
        where TItem : class, IOwnedItem<TOwner>
    {
        private readonly TOwner owner;

        protected OwnedItemCollection(TOwner owner)
        {
            this.owner = owner;
        }

        public TOwner Owner => owner;

        /// <summary>Sets the owner of an item that joins (owner) or leaves (null) this collection.</summary>
        protected abstract void SetItemOwner(TItem item, TOwner owner);

        protected override void InsertItem(int index, TItem item)
        {
            Detach(item, ref index);
            base.InsertItem(index, item);
            if (item != null)
                SetItemOwner(item, owner);
        }

        protected override void SetItem(int index, TItem item)
        {
            TItem old = this[index];
            if (ReferenceEquals(old, item))
                return;
            Detach(item, ref index);
            base.SetItem(index, item);
            if (old != null)
                SetItemOwner(old, null);
            if (item != null)
                SetItemOwner(item, owner);
        }

        protected override void RemoveItem(int index)
        {
            TItem old = this[index];
            base.RemoveItem(index);
            if (old != null)
                SetItemOwner(old, null);
        }

        protected override void ClearItems()
        {
            var items = new TItem[Count];
            CopyTo(items, 0);
            base.ClearItems();
            foreach (TItem item in items)
                if (item != null)
                    SetItemOwner(item, null);
        }

        // An item has one owner: it is taken out of the collection it is in before it joins this one.
        private void Detach(TItem item, ref int index)
        {
            if (item == null)
                return;
            TOwner former = item.Owner;
            if (former == null)
                return;
            if (ReferenceEquals(former, owner))
            {
                int at = IndexOfItem(item);
                if (at >= 0)
                {
                    RemoveItem(at);
                    if (at < index)
                        index--;
                }
                return;
            }
            var list = former.ItemCollection;
            if (list != null)
                list.Remove(item);
        }

        private int IndexOfItem(TItem item)
        {
            for (int i = 0; i < Count; i++)
                if (ReferenceEquals(this[i], item))
                    return i;
            return -1;
        }
    }
}

using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The rows of the list it is given (rows added to that list show on the next refresh): their
    /// count, the list set anew and more items added to it.
    /// </summary>
    public abstract class ItemsAdapter<T> : RecyclerView.Adapter
    {
        protected ItemsAdapter(List<T> items)
        {
            Items = items;
        }

        public List<T> Items { get; private set; }

        public override int ItemCount => Items.Count;

        public void SetItems(List<T> items)
        {
            Items = items;
            NotifyDataSetChanged();
        }

        public void AddItems(IEnumerable<T> items)
        {
            Items.AddRange(items);
            NotifyDataSetChanged();
        }
    }
}

/*
 * Filters an adapter's document items by product search text. PerformFiltering records the query
 * on the adapter and builds the matching list under the adapter's lock into a shared field.
 * PublishResults later hands a copy of that list to SetFilteredItems; FilterResults carries only
 * the count.
 */
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Droid.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace MobileHandel.Droid.Adapters.Filter
{
    public sealed class SelectedProductsFilter<T> : Android.Widget.Filter where T : BaseDocumentItemModel
    {
        IProductAdapter<T> _adapter;
        List<T> _filteredItems;
        public SelectedProductsFilter(IProductAdapter<T> _adapter)
        {
            this._adapter = _adapter;
            _filteredItems = new List<T>();
        }
        protected override FilterResults PerformFiltering(Java.Lang.ICharSequence? constraint)
        {
            var query = constraint?.ToString();
            _adapter.CurrentFilter = query ?? string.Empty;

            lock (_adapter.Lock)
            {
                _filteredItems = PerformFilteringInternal(query);
            }

            return new FilterResults
            {
                Count = _filteredItems.Count
            };
        }

        public List<T> PerformFilteringInternal(string? query)
        {
            // A null, empty or whitespace query yields the adapter's whole list; otherwise items
            // with no Product are dropped.
            if (string.IsNullOrWhiteSpace(query))
            {
                return _adapter.Items;
            }

            return _adapter.Items
                .Where(x => x.Product != null && x.Product.SearchString.MatchesSearch(query, _adapter.NewSearchMode))
                .ToList();
        }
        protected override void PublishResults(Java.Lang.ICharSequence? constraint, FilterResults? results)
        {
            // Hands over a fresh list, so the adapter never holds this field, which may be its own
            // Items list.
            _adapter.SetFilteredItems(_filteredItems.ToList());
        }
    }
}

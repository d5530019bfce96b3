/*
 * Contract SelectedProductsFilter relies on: Items is read under Lock, CurrentFilter receives each
 * query, and SetFilteredItems receives the results.
 */
using MobileHandel.Core.Models.ObjectModels;
using System.Collections.Generic;

namespace MobileHandel.Droid.Interfaces
{
    public interface IProductAdapter<T> where T : BaseDocumentItemModel
    {
        public object Lock { get; }
        public List<T> Items { get; }
        public bool NewSearchMode { get; }
        public string CurrentFilter { get; set; }
        public void SetFilteredItems(List<T> filteredItems);
    }
}

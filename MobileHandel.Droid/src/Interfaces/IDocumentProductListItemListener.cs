using System.Collections.Generic;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What a document's positions list tells its screen, whatever the document.</summary>
    public interface IDocumentProductListItemListener<T>
    {
        void OnItemClick(T item);

        /// <summary>The positions after a quantity, price or discount changed or a position went.</summary>
        void ItemsChanged(List<T> items);

        void OpenFullSizeImage(byte[] bytes, MH_ProductType type);
    }
}

/*
 * The receipt version of the order listener: the shared document-list callbacks fixed to
 * ReciptItem, plus options for one row and delivery and quantity updates for the whole list.
 */
using System.Collections.Generic;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the receipt positions' list tells its screen.</summary>
    public interface IReciptProductListItemListener : IDocumentProductListItemListener<ReciptItem>
    {
        void ShowOptionsDialogFor(ReciptItem oi, int position);

        void SetDeliveries(List<ReciptItem> reciptItems);

        void SetQuantities(List<ReciptItem> reciptItems);
    }
}

using System.Collections.Generic;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the invoice positions' list tells its screen.</summary>
    public interface IInvoiceProductListItemListener
    {
        void OnItemClick(InvoicePosition invoicePosition);

        void ShowOptionsDialogFor(InvoicePosition oi, int position);

        /// <summary>The positions after a quantity, price or discount changed or a position went.</summary>
        void ItemsChanged(List<InvoicePosition> items);

        void OpenFullSizeImage(byte[] bytes, MH_ProductType type);

        void SetDeliveries(List<InvoicePosition> invoicePositions);

        void SetQuantities(List<InvoicePosition> invoicePositions);

        /// <summary>
        /// A row's own remove button; the invoice screens remove a position through their options
        /// dialog and open the list in no mode that shows that button.
        /// </summary>
        void ItemRemoved(InvoicePosition invoicePosition) { }
    }
}

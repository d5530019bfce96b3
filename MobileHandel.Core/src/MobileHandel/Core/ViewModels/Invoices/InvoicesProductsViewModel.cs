/*
 * Specializes the generic product picker for invoice positions. It supplies the reservation type
 * from the invoice reservation preference and exposes the invoice quantity mapper.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.ViewModels.Invoices
{
    /// <summary>Picks products into an invoice.</summary>
    public class InvoicesProductsViewModel : ProductsPickerViewModel<SelectInvoiceProductsOptions, InvoicePosition>
    {
        public override MH_ReservationCreate ReservationType => PreferencesService.TypeOfInvoiceReservation;

        /// <summary>
        /// This is resolved from the container on every read, not cached.
        /// </summary>
        public IInvoiceProductQuantityMapper InvoiceProductQuantityMapper => Mvx.IoCProvider.Resolve<IInvoiceProductQuantityMapper>();
    }
}

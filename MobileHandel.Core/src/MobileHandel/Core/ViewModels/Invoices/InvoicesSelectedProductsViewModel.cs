/*
 * Prepare opens a stored invoice when the parameter carries a non-zero id, or otherwise builds a
 * new one for the contractor through NewDocumentFor; either way it then copies the positions into
 * SelectedProductsList. The overrides connect this screen to the base class. Document exposes the
 * invoice, and SetDocumentPositions writes a position list back to it. PickProducts opens
 * InvoicesProductsViewModel with the current selection and returns the picked positions.
 * GoToSummary opens InvoicesSummaryViewModel with the invoice.
 */
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Invoices
{
    /// <summary>
    /// The positions of an invoice being built: a stored invoice opened by its id, or a new one for
    /// the contractor. Products are added through the product picker; the totals are summed per
    /// VAT rate; Next goes on to the summary.
    /// </summary>
    public class InvoicesSelectedProductsViewModel : BaseSelectedProductsViewModel<Invoice, InvoicePosition>, IMvxViewModel<InvoiceParameter>
    {
        public Invoice Invoice { get; private set; }
        public DocumentCreatingMode CreatingMode { get; private set; }
        public bool ShouldRestrictToVehicleWarehouses => false;

        public IInvoiceDataAdapter InvoiceDataAdapter => Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>();
        public IInvoiceProductQuantityMapper InvoiceProductQuantityMapper => Mvx.IoCProvider.Resolve<IInvoiceProductQuantityMapper>();

        protected override Invoice Document => Invoice;

        public void Prepare(InvoiceParameter parameter)
        {
            // An InvoiceId of 0 means a new invoice.
            if (parameter.InvoiceId != 0)
            {
                Invoice = InvoiceDataAdapter.GetInvoice(parameter.InvoiceId).Model;
            }
            else
            {
                Invoice = NewDocumentFor(InvoiceDataAdapter.Get<Contractor>(parameter.ContractorId).Model);
                // A new invoice's sale date starts equal to the issue date that NewDocumentFor
                // set.
                Invoice.SaleDate = Invoice.IssueDate;
                Invoice.DocumentStatus = DocumentStatus.Created;
            }
            SelectedProductsList = Invoice.Positions.ToList();
        }

        protected override void SetDocumentPositions(List<InvoicePosition> positions) => Invoice.Positions = positions;

        protected override Task<List<InvoicePosition>> PickProducts()
        {
            var options = PickerOptions<SelectInvoiceProductsOptions>(AdapterModes.Orders);
            // The positions already chosen go to the picker, so it starts from the current
            // selection instead of an empty one.
            options.PassedReciptItems = SelectedProductsList;
            // The picker's returned list is handed back to the caller.
            return NavigationService.Navigate<InvoicesProductsViewModel, SelectInvoiceProductsOptions, List<InvoicePosition>>(options);
        }

        protected override Task GoToSummary() => NavigationService.Navigate<InvoicesSummaryViewModel, Invoice>(Invoice);
    }
}

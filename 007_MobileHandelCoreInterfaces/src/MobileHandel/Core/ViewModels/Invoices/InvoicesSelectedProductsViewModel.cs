using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Invoices
{
    /// <summary>
    /// The positions of an invoice being built: a stored invoice opened by its id, or a new one for
    /// the contractor.
    /// </summary>
    public class InvoicesSelectedProductsViewModel : BaseViewModel, IMvxViewModel<InvoiceParameter>
    {
        public Invoice Invoice { get; private set; }
        public List<InvoicePosition> SelectedProductsList { get; set; } = new List<InvoicePosition>();
        public DocumentCreatingMode CreatingMode { get; private set; }

        public IInvoiceDataAdapter InvoiceDataAdapter => Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>();

        public void Prepare(InvoiceParameter parameter)
        {
            if (parameter.InvoiceId != 0)
            {
                Invoice = InvoiceDataAdapter.GetInvoice(parameter.InvoiceId).Model;
            }
            else
            {
                var contractor = InvoiceDataAdapter.Get<Contractor>(parameter.ContractorId).Model;
                Invoice = new Invoice
                {
                    IssueDate = DateTime.Today,
                    SaleDate = DateTime.Today,
                    ContractorId = contractor.Id,
                    Customer = new Buyer { Id = contractor.Id, Name = contractor.Name, Nip = contractor.Nip },
                    PriceType = contractor.PriceType == default ? PreferencesService.DefaultPriceTypeForDocuments : contractor.PriceType,
                    PriceListId = contractor.PriceListId,
                    PaymentDate = DateTime.Today.AddDays(contractor.PaymentDays),
                    DocumentStatus = DocumentStatus.Created
                };
            }
            SelectedProductsList = Invoice.Positions.ToList();
        }
    }
}

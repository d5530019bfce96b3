/*
 * Prepare loads the invoice named by the parameter's DocumentId through the invoice data adapter
 * and copies its positions into a list for the view. When no invoice is stored under that id, an
 * empty Invoice is used instead.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Invoices
{
    /// <summary>A stored invoice as it stands: its number, customer, dates, positions and totals.</summary>
    public class InvoicesDetailsViewModel : BaseViewModel, IMvxViewModel<DocumentParameter>
    {
        public Invoice Invoice { get; private set; }
        public List<InvoicePosition> Positions { get; private set; }

        public void Prepare(DocumentParameter parameter)
        {
            // An empty Invoice stands in for one that is not found, so the bindings never meet
            // null.
            Invoice = Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>().GetInvoice(parameter.DocumentId).Model ?? new Invoice();
            Positions = Invoice.Positions.ToList();
        }
    }
}

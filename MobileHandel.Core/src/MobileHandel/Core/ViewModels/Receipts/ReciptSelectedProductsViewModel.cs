/*
 * Builds a new receipt for the contractor given on navigation and drives the shared
 * selected-products logic of the base class through these overrides. Picking products opens the
 * receipt picker, the positions are stored on the receipt, a position is edited in the delivery or
 * warehouse view, and the summary comes next.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// The positions of a receipt being built for a contractor, at the receipts' default price
    /// type and the contractor's price list and payment form. Products are added through the
    /// product picker; the totals are summed per VAT rate; Next goes on to the summary.
    /// </summary>
    public class ReciptSelectedProductsViewModel : BaseSelectedProductsViewModel<Recipt, ReciptItem>, IMvxViewModel<Contractor>
    {
        public Recipt Order { get; private set; }

        public IReciptDataAdapter ReciptDataAdapter => Mvx.IoCProvider.Resolve<IReciptDataAdapter>();
        public IReciptProductQuantityMapper ReciptProductQuantityMapper => Mvx.IoCProvider.Resolve<IReciptProductQuantityMapper>();

        protected override Recipt Document => Order;

        public void Prepare(Contractor parameter)
        {
            // The payment form is the contractor's own if it is found, else the first one stored,
            // and null when none are stored.
            var paymentForms = ReciptDataAdapter.GetAll<PaymentForm>().Model ?? new List<PaymentForm>();
            Order = new Recipt
            {
                IssueDate = DateTime.Now,
                ContractorId = parameter.Id,
                Customer = new Buyer { Id = parameter.Id, Name = parameter.Name, Nip = parameter.Nip },
                PriceType = PreferencesService.DefaultPriceTypeForReceipts,
                PriceListId = parameter.PriceListId,
                ShowGrossPrices = PreferencesService.DefaultPriceKindForReceipts == zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PriceKind.Gross,
                PaymentForm = paymentForms.FirstOrDefault(f => f.Id == parameter.PaymentFormId) ?? paymentForms.FirstOrDefault(),
                DocumentStatus = DocumentStatus.NotSent
            };
        }

        /// <summary>
        /// Each edit opens its matching selection view for the position through the base class's
        /// EditPosition.
        /// </summary>
        public override Task SelectDeliveryDocuments(ReciptItem reciptItem) => EditPosition<ReciptDeliveriesSelectViewModel>(reciptItem);

        public override Task SelectWarehouseQuantity(ReciptItem reciptItem) => EditPosition<ReciptWarehouseQuantitySelectViewModel>(reciptItem);

        protected override void SetDocumentPositions(List<ReciptItem> positions) => Order.Items = positions;

        protected override Task<List<ReciptItem>> PickProducts()
        {
            var options = PickerOptions<SelectProductsOptions>(AdapterModes.Normal);
            // The picker gets the current positions along with its options.
            options.PassedReciptItems = SelectedProductsList;
            return NavigationService.Navigate<ReciptProductsViewModel, SelectProductsOptions, List<ReciptItem>>(options);
        }

        /// <summary>
        /// The summary gets this same receipt object, so changes made there apply to it.
        /// </summary>
        protected override Task GoToSummary() => NavigationService.Navigate<ReciptSummaryViewModel, Recipt>(Order);
    }
}

/*
 * Turns an OrderParameter into the Order that the base class edits. Prepare either loads a stored
 * order or builds a new one for the contractor, then seeds SelectedProductsList from its
 * positions. The base class reaches the order through Document and writes positions back through
 * SetDocumentPositions. PickProducts and SelectWarehouseQuantity open the product picker and the
 * per-warehouse split screen, and GoToSummary waits for the summary's result.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>
    /// The positions of an order being built: a stored order opened by its id, or a new one for
    /// the contractor. Products are added through the product picker; the totals are summed per
    /// VAT rate; Next goes on to the summary, and the screen closes once the order is saved.
    /// </summary>
    public class OrderSelectedPoductsViewModel : BaseSelectedProductsViewModel<Order, OrderItem>, IMvxViewModel<OrderParameter>
    {
        /// <summary>
        /// Set only in Prepare, so Document, SetDocumentPositions and GoToSummary need Prepare to
        /// have run first.
        /// </summary>
        public Order Order { get; private set; }

        public IOrderDataAdapter OrderDataAdapter => Mvx.IoCProvider.Resolve<IOrderDataAdapter>();
        public IColorProvider ColorProvider => Mvx.IoCProvider.Resolve<IColorProvider>();
        public IOrderProductQuantityMapper ProductQuantityMapper => Mvx.IoCProvider.Resolve<IOrderProductQuantityMapper>();

        protected override Order Document => Order;

        public void Prepare(OrderParameter parameter)
        {
            // An OrderId of zero means a new order; any other id loads the stored one.
            if (parameter.OrderId != 0)
            {
                Order = OrderDataAdapter.GetOrder(parameter.OrderId).Model;
            }
            else
            {
                var contractor = OrderDataAdapter.Get<Contractor>(parameter.ContractorId).Model;
                Order = NewDocumentFor(contractor);
                // The contractor's default payment form, if it has one, is set on the new order.
                // OrderPaymentViewModel later preselects the form whose Id matches it, or else the
                // first form.
                Order.PaymentForm = contractor.PaymentFormId == null ? null : OrderDataAdapter.Find<PaymentForm>(contractor.PaymentFormId.Value).Model;
                Order.DocumentStatus = DocumentStatus.NotSent;
            }
            // ToList makes a separate list, so changes to SelectedProductsList reach the order's
            // own list only through SetDocumentPositions.
            SelectedProductsList = Order.Positions.ToList();
        }

        public override Task SelectWarehouseQuantity(OrderItem orderItem) => EditPosition<OrderWarehouseQuantitySelectViewModel>(orderItem);

        protected override void SetDocumentPositions(List<OrderItem> positions) => Order.Positions = positions;

        protected override Task<List<OrderItem>> PickProducts()
        {
            var options = PickerOptions<SelectProductsOptions>(AdapterModes.Positions);
            // The picker is handed the positions chosen so far.
            options.PassedOrderItems = SelectedProductsList;
            return NavigationService.Navigate<OrderPoductsViewModel, SelectProductsOptions, List<OrderItem>>(options);
        }

        protected override async Task GoToSummary()
        {
            var saved = await NavigationService.Navigate<OrderSummaryViewModel, Order, StructParameter<bool>>(Order);
            // Null (the summary was left without saving) or false keeps this screen open. True
            // means the payment step saved the order, and each screen in the chain closes in turn.
            if (saved?.Value == true)
                await NavigationService.Close(this);
        }
    }
}

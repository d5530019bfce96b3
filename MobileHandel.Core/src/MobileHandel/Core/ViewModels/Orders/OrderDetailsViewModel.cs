using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.ViewModels.Orders.OrderDetailsFragments;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>
    /// A stored order shown read-only: its number, customer, dates, positions and totals, and its
    /// tabs (the order's own fields) shown in the details screen.
    /// </summary>
    public class OrderDetailsViewModel : BaseViewModel, IMvxViewModel<OrderParameter>
    {
        private readonly IOrderDataAdapter orderDataAdapter;

        public OrderDetailsViewModel(IOrderDataAdapter orderDataAdapter)
        {
            this.orderDataAdapter = orderDataAdapter;
            ShowFragmentsCommand = new MvxAsyncCommand(() => NavigationService.Navigate<OrderDimensionsDetailsViewModel, Order>(Order));
        }

        public Order Order { get; private set; }

        public List<OrderItem> Positions => Order?.Positions ?? new List<OrderItem>();

        public IMvxAsyncCommand ShowFragmentsCommand { get; }

        public void Prepare(OrderParameter parameter) => Order = orderDataAdapter.GetOrder(parameter.OrderId).Model;
    }
}

using MobileHandel.Core.Models.PresentationModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>
    /// The order before payment: its positions under a header per VAT rate (the items tab) and
    /// its customer, totals and comment (the details tab). Next goes on to the payment.
    /// </summary>
    public class OrderSummaryViewModel : BaseViewModel, IMvxViewModel<Order>
    {
        private bool visibleBasic = true;

        public Order Order { get; private set; }
        public List<OrderSummaryRowModel> Rows { get; private set; }
        /// <summary>True shows the items tab, false the details.</summary>
        public bool VisibleBasic
        {
            get => visibleBasic;
            set
            {
                SetProperty(ref visibleBasic, value);
                RaisePropertyChanged(() => VisibleDetails);
            }
        }
        public bool VisibleDetails => !VisibleBasic;

        public IMvxAsyncCommand NextCommand => new MvxAsyncCommand(() => NavigationService.Navigate<OrderPaymentViewModel, Order>(Order));

        public void Prepare(Order parameter)
        {
            Order = parameter;
            Rows = Order.Positions.GroupBy(p => p.Vat).OrderByDescending(g => g.Key).SelectMany(rate =>
            {
                var net = rate.Sum(p => p.ValueNet);
                var gross = rate.Sum(p => p.ValueGross);
                return new[] { new OrderSummaryRowModel { IsHeader = true, Name = $"VAT {rate.Key:0.##}%", Vat = rate.Key, NetValue = net, VatValue = gross - net, GrossValue = gross } }
                    .Concat(rate.Select(p => new OrderSummaryRowModel { Name = p.PositionName ?? p.ProductName, Quantity = p.Quantity, Vat = p.Vat, NetValue = p.ValueNet, VatValue = p.ValueVat, GrossValue = p.ValueGross }));
            }).ToList();
        }
    }
}

using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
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
    public class OrderSummaryViewModel : BaseViewModel, IMvxViewModel<Order, StructParameter<bool>>, IMvxViewModelResult<StructParameter<bool>>
    {
        private bool visibleBasic = true;

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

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

        public IMvxAsyncCommand NextCommand => new MvxAsyncCommand(Next);

        /// <summary>Goes on to the payment; an order saved there closes the summary too, with true.</summary>
        private async Task Next()
        {
            var saved = await NavigationService.Navigate<OrderPaymentViewModel, Order, StructParameter<bool>>(Order);
            if (saved?.Value == true)
                await NavigationService.Close(this, saved);
        }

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

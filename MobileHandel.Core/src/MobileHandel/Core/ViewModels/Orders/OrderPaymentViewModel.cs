using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>
    /// The last step of an order: visit type, payment form and date, then Save stores it (not yet
    /// sent) and sends it to the back office, closing with true (the order's screens close after
    /// it); Print stores it as it stands and prints it.
    /// </summary>
    public class OrderPaymentViewModel : BaseViewModel, IMvxViewModel<Order, StructParameter<bool>>, IMvxViewModelResult<StructParameter<bool>>
    {
        private PaymentForm selectedPaymentForm;
        private DateTime paymentDate;

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public Order Order { get; private set; }
        public List<PaymentForm> PaymentForms { get; private set; }
        public PaymentForm SelectedPaymentForm
        {
            get => selectedPaymentForm;
            set
            {
                if (SetProperty(ref selectedPaymentForm, value) && value != null)
                    PaymentDate = Order.IssueDate.AddDays(value.Days);
            }
        }
        public DateTime PaymentDate { get => paymentDate; set => SetProperty(ref paymentDate, value); }
        public string Comment { get => Order.Comment; set => Order.Comment = value; }

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);
        public IMvxAsyncCommand PrintCommand => new MvxAsyncCommand(Print);
        public IMvxAsyncCommand ButtonBackCommand => new MvxAsyncCommand(() => NavigationService.Close(this));

        public IOrderDataAdapter OrderDataAdapter => Mvx.IoCProvider.Resolve<IOrderDataAdapter>();
        public IOrderService OrderService => Mvx.IoCProvider.Resolve<IOrderService>();
        public IPrintingService PrintingService => Mvx.IoCProvider.Resolve<IPrintingService>();

        public void Prepare(Order parameter)
        {
            Order = parameter;
            PaymentForms = OrderDataAdapter.GetAll<PaymentForm>().Model ?? new List<PaymentForm>();
            selectedPaymentForm = PaymentForms.FirstOrDefault(f => f.Id == Order.PaymentForm?.Id) ?? PaymentForms.FirstOrDefault();
            paymentDate = Order.PaymentDate == default ? Order.IssueDate : Order.PaymentDate;
        }

        /// <summary>Stores the order as not sent; false (and the reason shown) when it could not be stored.</summary>
        private bool Store()
        {
            Order.PaymentForm = SelectedPaymentForm;
            Order.PaymentDate = PaymentDate;
            Order.DocumentStatus = DocumentStatus.NotSent;
            var saved = OrderDataAdapter.InsertOrReplaceOrder(Order);
            if (!saved.IsCorrect)
            {
                DialogService.MessageDialog(saved.Message);
                return false;
            }
            Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new OrderUpdateMessage(this));
            return true;
        }

        private async Task Print()
        {
            if (Store())
                await PrintingService.PrintOrderAsync(Order);
        }

        /// <summary>Stores the order, then sends it; an order that fails to send stays stored with the error.</summary>
        private async Task Save()
        {
            if (!Store())
                return;
            var sent = await OrderService.SendOrder(Order);
            if (!sent.IsCorrect)
                DialogService.MessageDialog(ResourceService.GetString("orderSavedNotSent") + Environment.NewLine + sent.Message);
            await NavigationService.Close(this, new StructParameter<bool>(true));
        }
    }
}

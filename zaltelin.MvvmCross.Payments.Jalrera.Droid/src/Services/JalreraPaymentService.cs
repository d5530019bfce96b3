/*
 * Starts payment operations on PayApp and exposes their outcomes as events. Each request method
 * validates and converts its input, then hands the request and the injected listener to
 * PayAppIntegration. Results arrive later through the listener, which maps them and raises the
 * events forwarded here. No method returns an outcome directly, so callers must subscribe before
 * starting an operation.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Enums;
using zaltelin.Payments.Jalrera.Core.Interfaces;
using PL.Lantevan.Payapp.App2app;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Services
{
    public class JalreraPaymentService : IJalreraPaymentService
    {
        private readonly IIntegrationListener listener;
        private readonly PayAppIntegration payAppIntegration;

        /// <summary>
        /// The event accessors store nothing in this class: subscribing attaches the handler
        /// straight to the listener's event, and removal goes through the same listener.
        /// </summary>
        public event ErrorDelegate OnErrorOccured
        {
            add => listener.OnErrorOccured += value;
            remove => listener.OnErrorOccured -= value;
        }

        public event SaleStatusDelegate OnSaleCompleted
        {
            add => listener.OnSaleCompleted += value;
            remove => listener.OnSaleCompleted -= value;
        }

        public event CancellationDelegate OnCancellationCompleted
        {
            add => listener.OnCancellationCompleted += value;
            remove => listener.OnCancellationCompleted -= value;
        }

        public event RefundStatusDelegate OnRefundCompleted
        {
            add => listener.OnRefundCompleted += value;
            remove => listener.OnRefundCompleted -= value;
        }

        public event LastTransactionInfoDelegate OnGetLastTransactionInfoCompleted
        {
            add => listener.OnGetLastTransactionInfoCompleted += value;
            remove => listener.OnGetLastTransactionInfoCompleted -= value;
        }

        public event TerminalIdDelegate OnGetTerminalIdCompleted
        {
            add => listener.OnGetTerminalIdCompleted += value;
            remove => listener.OnGetTerminalIdCompleted -= value;
        }

        public event StartLastPrintoutDelegate OnStartLastPrintoutCompleted
        {
            add => listener.OnStartLastPrintoutCompleted += value;
            remove => listener.OnStartLastPrintoutCompleted -= value;
        }

        public JalreraPaymentService(IIntegrationListener listener)
        {
            this.listener = listener;
            // There is one PayAppIntegration per service, bound to the application context that
            // MAUI exposes at construction time.
            payAppIntegration = new PayAppIntegration(Microsoft.Maui.ApplicationModel.Platform.AppContext);
        }

        public void SendPayment(decimal amount, string title, bool printClientCopy)
        {
            // Amounts may have at most two decimal places. For example, 12.5 passes, but 12.345
            // fails because Math.Round gives 12.34. Sign and range are not checked here;
            // VerifyAmount does that separately.
            if (amount != Math.Round(amount, 2))
                throw new Exception("Nieprawidłowa wartość");

            // The amount goes out in hundredths as a long, so 12.50 becomes 1250. The request
            // receives the negation of printClientCopy.
            var saleRequest = new SaleRequest(Convert.ToInt64(amount * 100m), null, null, title, !printClientCopy);

            payAppIntegration.StartSale(saleRequest, listener);
        }

        public void CancelPayment(decimal amount, long refNo, bool printClientCopy)
        {
            if (amount != Math.Round(amount, 2))
                throw new Exception("Nieprawidłowa wartość");

            // refNo is passed unchanged, next to the amount in hundredths.
            var cancellationRequest = new CancellationRequest(Convert.ToInt64(amount * 100m), refNo, !printClientCopy);

            payAppIntegration.StartCancellation(cancellationRequest, listener);
        }

        public void SendRefund(decimal amount, string title, bool printClientCopy)
        {
            if (amount != Math.Round(amount, 2))
                throw new Exception("Nieprawidłowa wartość");

            // Uses the same hundredths conversion and negated print flag as a sale.
            var request = new RefundRequest(Convert.ToInt64(amount * 100m), title, !printClientCopy);

            payAppIntegration.StartRefund(request, listener);
        }

        public void GetLastTransactionInfo()
        {
            // The status arrives later through OnGetLastTransactionInfoCompleted, or through
            // OnErrorOccured if PayApp reports an error.
            payAppIntegration.GetLastTransactionStatus(listener);
        }

        public void GetTerminalId()
        {
            // The terminal ID arrives later through OnGetTerminalIdCompleted.
            payAppIntegration.GetTerminalId(listener);
        }

        public enumAmountStatus VerifyAmount(decimal amount)
        {
            // Zero and negatives are TooLow, 99999 itself is still Correct, and 99999.01 is
            // TooMuch; decimal places are not examined.
            if (amount <= 0)
                return enumAmountStatus.TooLow;

            if (amount > 99999)
                return enumAmountStatus.TooMuch;

            return enumAmountStatus.Correct;
        }
    }
}

namespace MobileHandel.Droid.Interfaces
{
    /// <summary>What the invoices of a payment tell their screen: what a row pays changed; with reloadPaymentSum the amount follows the rows.</summary>
    public interface IPaymentInvoiceListener
    {
        void PaymentsChanged(bool reloadPaymentSum);
    }
}

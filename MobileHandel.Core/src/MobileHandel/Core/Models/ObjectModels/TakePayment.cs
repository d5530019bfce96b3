using MobileHandel.Core.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>
    /// A payment taken from a contractor (a KP in cash, or by card on the payment terminal) into
    /// a payment register, with the invoices it pays (Items); the number the back office gave it
    /// (GlobalCode) and the terminal's transaction, if any.
    /// </summary>
    public class TakePayment : BaseDocumentModel
    {
        public string GlobalCode { get => Number; set => Number = value; }
        public int BuyerId { get => ContractorId; set => ContractorId = value; }
        public Buyer Buyer { get => Customer; set => Customer = value; }
        public List<TakePaymentItem> Items { get; set; } = new List<TakePaymentItem>();
        public int PaymentRegisterId { get; set; }
        public PaymentRegistryType PaymentRegistryType { get; set; }
        public MH_PaymentTerminal PaymentTerminal { get; set; }
        public string TransactionID { get; set; }
        public string TraderName { get; set; }
        public string TraderSurname { get; set; }
        public string SearchString { get; set; }
    }
}

/*
 * Data for one invoice: amounts, a whole-invoice discount, header details and ReceiptLine items.
 * Unlike Receipt, the payment form sits in InvoiceHeaderData, which SendInvoiceData takes whole.
 */
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.Models
{
    public class Invoice
    {
        public decimal Payment { get; set; }
        public decimal Total { get; set; }
        public decimal DiscountValue { get; set; }
        public InvoiceHeaderData InvoiceHeaderData { get; set; }
        public DiscountTypeEnum DiscountType { get; set; }
        public string AdditionalPaymentFormName { get; set; }
        public List<ReceiptLine> Lines { get; set; }
        public string Nip { get; set; }
        public string DocumentCode { get; set; }

    }
}

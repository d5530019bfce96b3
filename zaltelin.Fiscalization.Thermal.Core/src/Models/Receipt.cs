/*
 * Data for one receipt. Payment, Total, DiscountType, DiscountValue, PaymentForm and
 * AdditionalPaymentFormName line up with the parameters of
 * ThermalCommandsService.EndReciptExtended, and the items are ReceiptLine objects.
 */
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.Models
{
    public class Receipt
    {
        public decimal Payment { get; set; }
        public decimal Total { get; set; }
        public decimal DiscountValue { get; set; }
        public DiscountTypeEnum DiscountType { get; set; }
        public PaymentFormEnum PaymentForm { get; set; }
        public string AdditionalPaymentFormName { get; set; }
        public List<ReceiptLine> Lines { get; set; }
        public string Nip { get; set; }
        public bool SplitPayment { get; set; }
    }
}

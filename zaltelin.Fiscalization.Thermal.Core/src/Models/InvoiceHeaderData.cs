/*
 * Invoice header fields. SendInvoiceData passes all six, in declaration order, to one LBINDATA
 * command, and DueDate is sent as plain text.
 */
using zaltelin.Fiscalization.Thermal.Core.Helpers;

namespace zaltelin.Fiscalization.Thermal.Core.Models
{
    public class InvoiceHeaderData
    {
        public List<string> IssuerLines { get; set; }
        public string IssuerPerson { get; set; }
        public List<string> BuyerLines { get; set; }
        public string BuyerPerson { get; set; }
        public string DueDate { get; set; }
        public PaymentFormEnum PaymentForm { get; set; }
    }
}

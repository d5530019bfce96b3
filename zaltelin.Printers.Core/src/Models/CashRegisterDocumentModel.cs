using System.Collections.Generic;
using zaltelin.Printers.Core.Interfaces;

namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// A cash receipt (KP): the payment, the documents it settles and the over- or underpayment
    /// left. A negative OverPay is an amount still to pay.
    /// </summary>
    public class CashRegisterDocumentModel : IPrintableDocument
    {
        public string DocumentType { get; set; }
        public string SymfoniaCode { get; set; }
        public CashRegisterModel CashReg { get; set; }
        public BusinessModel Business { get; set; }
        public ContractorModel Contractor { get; set; }
        public List<InvoiceListModel> InvoicesList { get; set; }
        public decimal OverPay { get; set; }
        public string Currency { get; set; }
        public decimal FullCost { get; set; }
        public string FullCostInWords { get; set; }
        public string IssuedByName { get; set; }
        public string IssuedBySurname { get; set; }
        public string CashReportNumber { get; set; }
    }
}

using zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;
using zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;

namespace zaltelin.Mobile.Printers.Lantevan.Core.Models;

/// <summary>
/// A cash receipt (payment) as printed: the business, the payer, the settled invoices, the
/// balance (OverPay below zero is still due, above zero is overpaid) and the amount paid.
/// </summary>
public class CashRegisterDocumentModel : IPrintableDocument
{
    public string DocumentType { get; set; }

    public string SymfoniaCode { get; set; }

    public CashRegModel CashReg { get; set; }

    public ContractorModel Business { get; set; }

    public ContractorModel Contractor { get; set; }

    public List<SettledInvoiceModel> InvoicesList { get; set; }

    public decimal OverPay { get; set; }

    public string Currency { get; set; }

    public decimal FullCost { get; set; }

    public string FullCostInWords { get; set; }

    public string IssuedByName { get; set; }

    public string IssuedBySurname { get; set; }

    public string CashReportNumber { get; set; }
}

/*
 * Holds an order's printable data as plain settable properties, with no logic or checks. Unset
 * members keep their defaults: null, 0, false or DateTime.MinValue. Id's default of 0 is not above
 * zero, so an order without an Id gets no barcode.
 */
using zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;
using zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;

namespace zaltelin.Mobile.Printers.Lantevan.Core.Models;

/// <summary>
/// An order as printed: header, dates, seller, buyer and recipient, positions, totals and payment
/// details. Id is printed as a barcode when above zero.
/// </summary>
public class OrderModel : IPrintableDocument
{
    public int Id { get; set; }

    public string Code { get; set; }

    public string HeaderText { get; set; }

    public DateTime SaleDate { get; set; }

    public DateTime IssuedDate { get; set; }

    public CompanyModel Company { get; set; }

    public ContractorModel Contractor { get; set; }

    public ContractorModel Recipient { get; set; }

    public bool IsGross { get; set; }

    public List<OrderPosition> Positions { get; set; }

    /// <summary>
    /// NetValue, VatValue and GrossValue are stored as given, not summed from Positions here, so
    /// the caller keeps them consistent.
    /// </summary>
    public decimal NetValue { get; set; }

    public decimal VatValue { get; set; }

    public decimal GrossValue { get; set; }

    public string Currency { get; set; }

    public string FullCostInWords { get; set; }

    public bool SplitPayment { get; set; }

    public string PaymentForm { get; set; }

    /// <summary>
    /// PaymentDate is a non-nullable DateTime, so an order without a due date still holds
    /// DateTime.MinValue.
    /// </summary>
    public DateTime PaymentDate { get; set; }

    public bool IsPaymentRegisterBank { get; set; }

    public string BankName { get; set; }

    public string BankAccountNumber { get; set; }

    public string SendBy { get; set; }

    public DateTime SendAt { get; set; }

    public string AdditionalDescription { get; set; }
}

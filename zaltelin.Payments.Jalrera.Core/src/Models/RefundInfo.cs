/*
 * Result of a refund; same fields as CancellationInfo, with success taken from the inherited
 * Status.
 */
namespace zaltelin.Payments.Jalrera.Core.Models;

public class RefundInfo : InfoBase
{
    public long ReferenceNumber { get; set; }
    public DateTime TransactionDate { get; set; }
    public string TerminalID { get; set; }
    public string MerchantID { get; set; }
}

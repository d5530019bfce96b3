/*
 * Result of a cancellation; success is derived from the inherited Status through
 * InfoBase.IsSuccess.
 */
namespace zaltelin.Payments.Jalrera.Core.Models;

public class CancellationInfo : InfoBase
{
    public long ReferenceNumber { get; set; }
    public DateTime TransactionDate { get; set; }
    public string TerminalID { get; set; }
    public string MerchantID { get; set; }
}

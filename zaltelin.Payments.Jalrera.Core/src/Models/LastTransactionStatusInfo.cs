/*
 * Details of the most recent transaction. Unlike InfoBase results, success is a settable flag, and
 * Amount is a long rather than a decimal.
 */
namespace zaltelin.Payments.Jalrera.Core.Models;

public class LastTransactionStatusInfo
{
    public bool IsSuccess { get; set; }
    public long Amount { get; set; }
    public DateTime DateTime { get; set; }
    public string MerchantId { get; set; }
    public long ProtocolVersion { get; set; }
    public long ReferenceNumber { get; set; }
    public string TerminalId { get; set; }
}

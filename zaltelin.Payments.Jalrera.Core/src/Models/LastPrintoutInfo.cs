/*
 * Result of a last-printout request; IsSuccess is a plain settable flag, not derived from a
 * status.
 */
namespace zaltelin.Payments.Jalrera.Core.Models;

public class LastPrintoutInfo
{
    public bool IsSuccess { get; set; }
    public string MerchantId { get; set; }
    public long ProtocolVersion { get; set; }
    public string TerminalId { get; set; }
}

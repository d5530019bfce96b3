/*
 * Payload of OnGetTerminalIdCompleted: the terminal identifier plus a protocol version.
 */
namespace zaltelin.Payments.Jalrera.Core.Models;
public class TerminalIdInfo
{
    public long ProtocolVersion { get; set; }
    public string TerminalId { get; set; }
}

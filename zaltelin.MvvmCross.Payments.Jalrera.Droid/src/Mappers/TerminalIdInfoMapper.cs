/*
 * Copies only the terminal ID and protocol version from a terminal-ID response into
 * TerminalIdInfo; a null response yields null.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class TerminalIdInfoMapper : ITerminalIdInfoMapper
    {
        public TerminalIdInfo? Map(TerminalIdResponse terminalIdResponse)
        {
            if (terminalIdResponse == null)
                return null;

            return new TerminalIdInfo
            {
                ProtocolVersion = terminalIdResponse.ProtocolVersion,
                TerminalId = terminalIdResponse.TerminalId
            };
        }
    }
}

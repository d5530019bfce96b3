/*
 * Copies a last-printout response field by field into LastPrintoutInfo, with no conversion; a null
 * response yields null.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class LastPrintoutInfoMapper : ILastPrintoutInfoMapper
    {
        public LastPrintoutInfo? Map(LastPrintoutResponse lastPrintoutResponse)
        {
            if (lastPrintoutResponse == null)
                return null;

            // No result code is involved here: success is taken straight from the response's
            // IsSuccess flag.
            return new LastPrintoutInfo
            {
                IsSuccess = lastPrintoutResponse.IsSuccess,
                MerchantId = lastPrintoutResponse.MerchantId,
                ProtocolVersion = lastPrintoutResponse.ProtocolVersion,
                TerminalId = lastPrintoutResponse.TerminalId
            };
        }
    }
}

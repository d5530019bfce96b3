/*
 * Turns a PayApp cancellation response into the core CancellationInfo model, delegating the
 * timestamp to IDateTimeMapper and the result code to IInfoBaseMapper.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class CancellationInfoMapper : ICancellationInfoMapper
    {
        private readonly IInfoBaseMapper infoBaseMapper;
        private readonly IDateTimeMapper dateTimeMapper;

        public CancellationInfoMapper(IInfoBaseMapper infoBaseMapper, IDateTimeMapper dateTimeMapper)
        {
            this.infoBaseMapper = infoBaseMapper;
            this.dateTimeMapper = dateTimeMapper;
        }

        public CancellationInfo? Map(CancellationResponse cancellation)
        {
            // A null response yields null rather than a model with default values.
            if (cancellation == null)
                return null;

            // If the reference number arrives as a string, Convert.ToInt64 turns null into 0 and
            // throws FormatException for non-numeric text.
            var info = new CancellationInfo
                {
                    ReferenceNumber = Convert.ToInt64(cancellation.ReferenceNumber),
                    TransactionDate = dateTimeMapper.Map(cancellation.DateTime),
                    TerminalID = cancellation.TerminalId,
                    MerchantID = cancellation.MerchantId
                };

            // The status goes through the shared code table, so unrecognised or missing codes
            // become Unknown.
            info.Status = infoBaseMapper.Map(cancellation.ResultCode);

            return info;
        }
    }
}

/*
 * Maps a PayApp refund response onto RefundInfo in the same shape as the cancellation mapper:
 * identifiers are copied, the timestamp goes through IDateTimeMapper and the status through
 * IInfoBaseMapper.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class RefundInfoMapper : IRefundInfoMapper
    {
        private readonly IInfoBaseMapper infoBaseMapper;
        private readonly IDateTimeMapper dateTimeMapper;

        public RefundInfoMapper(IInfoBaseMapper infoBaseMapper, IDateTimeMapper dateTimeMapper)
        {
            this.infoBaseMapper = infoBaseMapper;
            this.dateTimeMapper = dateTimeMapper;
        }

        public RefundInfo? Map(RefundResponse refund)
        {
            // A null refund yields null.
            if (refund == null)
                return null;

            // If the reference number arrives as a string, null converts to 0 and non-numeric text
            // throws FormatException out of the listener's callback.
            var info = new RefundInfo
                {
                    ReferenceNumber = Convert.ToInt64(refund.ReferenceNumber),
                    TransactionDate = dateTimeMapper.Map(refund.DateTime),
                    TerminalID = refund.TerminalId,
                    MerchantID = refund.MerchantId
                };

            // Unrecognised or missing result codes become Unknown.
            info.Status = infoBaseMapper.Map(refund.ResultCode);

            return info;
        }
    }
}

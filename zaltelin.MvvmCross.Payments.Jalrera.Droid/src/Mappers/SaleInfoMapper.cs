/*
 * Maps a PayApp sale response onto SaleInfo. Besides the identifiers, timestamp and status it
 * shares with refunds and cancellations, it carries the IsDcc flag.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class SaleInfoMapper : ISaleInfoMapper
    {
        private readonly IInfoBaseMapper infoBaseMapper;
        private readonly IDateTimeMapper dateTimeMapper;

        public SaleInfoMapper(IInfoBaseMapper infoBaseMapper, IDateTimeMapper dateTimeMapper)
        {
            this.infoBaseMapper = infoBaseMapper;
            this.dateTimeMapper = dateTimeMapper;
        }

        public SaleInfo? Map(SaleResponse sale)
        {
            // A null sale yields null.
            if (sale == null)
                return null;

            // If the reference number arrives as a string, null converts to 0 and non-numeric text
            // throws FormatException.
            var info = new SaleInfo
                {
                    ReferenceNumber = Convert.ToInt64(sale.ReferenceNumber),
                    TransactionDate = dateTimeMapper.Map(sale.DateTime),
                    TerminalID = sale.TerminalId,
                    MerchantID = sale.MerchantId,
                    IsDCC = sale.IsDcc
                };
            // The status is set after construction from the result code; unknown or missing codes
            // become Unknown.
            info.Status = infoBaseMapper.Map(sale.ResultCode);

            return info;
        }
    }
}

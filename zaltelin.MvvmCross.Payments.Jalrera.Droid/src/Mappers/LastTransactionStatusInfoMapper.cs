/*
 * Builds LastTransactionStatusInfo from a last-transaction-status response, copying fields
 * directly except the timestamp, which goes through IDateTimeMapper.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Models;
using PL.Lantevan.Payapp.App2app.Domain;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Mappers
{
    public class LastTransactionStatusInfoMapper : ILastTransactionStatusInfoMapper
    {
        private readonly IDateTimeMapper dateTimeMapper;

        public LastTransactionStatusInfoMapper(IDateTimeMapper dateTimeMapper)
        {
            this.dateTimeMapper = dateTimeMapper;
        }

        public LastTransactionStatusInfo? Map(LastTransactionStatusResponse transaction)
        {
            // Null input gives null instead of a model with default values.
            if (transaction == null)
                return null;

            // The reference number and amount are copied as they are, without the Convert.ToInt64
            // step of the sale mappers. Success is read from IsSuccess rather than derived from a
            // result code, and a missing timestamp becomes DateTime.MinValue.
            return new LastTransactionStatusInfo
            {
                IsSuccess = transaction.IsSuccess,
                Amount = transaction.Amount,
                DateTime = dateTimeMapper.Map(transaction.DateTime),
                MerchantId = transaction.MerchantId,
                ProtocolVersion = transaction.ProtocolVersion,
                ReferenceNumber = transaction.ReferenceNumber,
                TerminalId = transaction.TerminalId
            };
        }
    }
}

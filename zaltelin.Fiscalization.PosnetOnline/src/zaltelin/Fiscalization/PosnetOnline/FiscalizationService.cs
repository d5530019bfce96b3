using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using zaltelin.Fiscalization.Abstractions;
using zaltelin.Fiscalization.Abstractions.Enums;
using zaltelin.Fiscalization.Abstractions.Interfaces;
using zaltelin.Fiscalization.Abstractions.Models;
using zaltelin.Fiscalization.ElzabSTX.Interface;
using zaltelin.Fiscalization.PosnetOnline.Services;
using Flags = zaltelin.Fiscalization.ElzabSTX.Utils.ConstFlags;

namespace zaltelin.Fiscalization.PosnetOnline
{
    /// <summary>
    /// The Posnet online printer's driver on its STX channel. Each command is one frame of the
    /// encoding service (STX, command number, FS, fields separated by FS, checksum, ETX), answered
    /// by a frame of the same shape: the command number, then the answer's fields, or the Hash
    /// byte and the number of the error (<see cref="PosnetOnlineErrors"/>). A receipt is opened
    /// with the buyer's identifier, takes its lines and payments and is closed with its total,
    /// answered with its number; a step refused cancels it. The command numbers are the driver's
    /// own, not yet checked against the vendor's manual; what has none here is not supported.
    /// </summary>
    public sealed class FiscalizationService : IFiscalizationService
    {
        public const int VatRates = 1, ReceiptBegin = 2, ReceiptLine = 3, ReceiptPayment = 4, ReceiptEnd = 5, ReceiptCancel = 6;
        private readonly IElzabSTXCommunicationService channel;
        private readonly EncodingService encoding;
        private Dictionary<PTU, VatRate> vatRates;

        public FiscalizationService(IElzabSTXCommunicationService channel, PageCoding pageCoding)
        {
            this.channel = channel;
            encoding = new EncodingService(pageCoding);
        }

        public bool IsConnected => channel.IsConnected;

        /// <summary>Sends a command with its fields (amounts as the printer writes them) and reads the answer's fields.</summary>
        private FiscalizationResult<string[]> Send(int command, params object[] fields)
        {
            var data = new List<byte>();
            for (int i = 0; i < fields.Length; i++)
            {
                if (i > 0)
                    data.Add(Flags.FS);
                data.AddRange(fields[i] is decimal amount ? encoding.DecimalToBytes(amount) : encoding.GetBytes(fields[i]?.ToString() ?? string.Empty));
            }
            var answer = channel.SendData(encoding.PrepareMessage(command, data.ToArray()));
            int start = answer?.IndexOf((char)Flags.STX) ?? -1, end = answer?.LastIndexOf((char)Flags.ETX) ?? -1;
            if (start < 0 || end <= start)
                return FiscalizationResult<string[]>.Create(answer, null, FiscalizationError.Create(PosnetOnlineErrors.PROTO_ERR_SYNTAX));
            var body = answer.Substring(start + 1, end - start - 1);
            // The checksum's hex text has no leading zeros: the length that checks out is the one.
            var length = Enumerable.Range(1, Math.Min(4, body.Length)).FirstOrDefault(n => encoding.ComputeChecksum(Encoding.ASCII.GetBytes(body[..^n])) == body[^n..]);
            if (length == 0)
                return FiscalizationResult<string[]>.Create(answer, null, FiscalizationError.Create(PosnetOnlineErrors.PROTO_ERR_CRC_INVALID));
            var answerFields = body[..^length].Split((char)Flags.FS).Skip(1).ToArray();
            if (answerFields.Length > 0 && answerFields[0].StartsWith((char)ConstFlags.Hash))
                return FiscalizationResult<string[]>.Create(answer, null, FiscalizationError.Create((PosnetOnlineErrors)int.Parse(answerFields[0][1..])));
            return FiscalizationResult<string[]>.Create(answer, answerFields);
        }

        public IFiscalizationResult<Dictionary<PTU, VatRate>> GetVatRatesList()
        {
            var read = Send(VatRates);
            var rates = read.Succeded ? read.Result.Select((rate, i) => ((PTU)i, new VatRate(decimal.Parse(rate.Replace((char)Flags.DP, '.'), CultureInfo.InvariantCulture)))).ToDictionary(r => r.Item1, r => r.Item2) : null;
            return FiscalizationResult<Dictionary<PTU, VatRate>>.Create(read.Response, rates, (FiscalizationError)read.Error);
        }

        /// <summary>The letter of the rate in the printer's table (read once a connection), none for a rate it does not use.</summary>
        public PTU? GetPTU(VatRate vatRate)
        {
            if (vatRates == null)
            {
                var read = GetVatRatesList();
                vatRates = read.Succeded ? read.Result : throw new InvalidOperationException(read.Error.Description);
            }
            return vatRates.Where(r => r.Value == vatRate && vatRate != VatRate.NotUsed).Select(r => (PTU?)r.Key).FirstOrDefault();
        }

        public IFiscalizationResult<CountersStatus> PrintReceipt(Receipt model)
        {
            var step = Send(ReceiptBegin, model.ContractorIdentifier?.Value);
            foreach (var line in model.Lines.TakeWhile(_ => step.Succeded))
                step = Send(ReceiptLine, line.ProductName, line.ProductQuantity, line.PriceGross, line.VatRate);
            foreach (var payment in model.Payments.TakeWhile(_ => step.Succeded))
                step = Send(ReceiptPayment, (int)payment.PaymentMethod, payment.PaymentValue, payment.PaymentMethodName);
            if (step.Succeded)
                step = Send(ReceiptEnd, model.CalculateValueToPay());
            if (!step.Succeded)
            {
                Send(ReceiptCancel);
                return FiscalizationResult<CountersStatus>.Create(step.Response, null, (FiscalizationError)step.Error);
            }
            return FiscalizationResult<CountersStatus>.Create(step.Response, new CountersStatus { LastReceiptNumber = int.Parse(step.Result[0]) });
        }

        public IFiscalizationResult CancelTransaction() => Send(ReceiptCancel);

        public void Dispose() => channel.Dispose();

        public IFiscalizationResult CashStateReport() => throw new NotSupportedException();
        public IFiscalizationResult DailyReport(DateTime date) => throw new NotSupportedException();
        public IFiscalizationResult DiscountTypeSet(CalculatingDiscountType type) => throw new NotSupportedException();
        public IFiscalizationResult<CalculatingDiscountType?> GetDiscountType() => throw new NotSupportedException();
        public IFiscalizationResult<bool?> GetFiscalizationStatus() => throw new NotSupportedException();
        public IFiscalizationResult<int> GetLastReciptNumber() => throw new NotSupportedException();
        public IFiscalizationResult<DeviceMainStatus> GetMainStatus() => throw new NotSupportedException();
        public IFiscalizationResult<MechanismStatus?> GetMechanismStatus() => throw new NotSupportedException();
        public IFiscalizationResult MonthlyReport(YearMonth date, bool isNotFiscal = false) => throw new NotSupportedException();
        public IFiscalizationResult OpenDrawer() => throw new NotSupportedException();
        public IFiscalizationResult PrintCardConfirmation(CardConfirmation model) => throw new NotSupportedException();
        public IFiscalizationResult<CountersStatus> PrintInvoice(Invoice model, bool printKsefInfo = true) => throw new NotSupportedException();
        public IFiscalizationResult PrintPayment(Payment model) => throw new NotSupportedException();
        public IFiscalizationResult PrintGiftCard(GiftCard model) => throw new NotSupportedException();
        public IFiscalizationResult PrintTerminalPaymentClient(TerminalPaymentDetails model) => throw new NotSupportedException();
        public IFiscalizationResult PrintTerminalPaymentSeller(TerminalPaymentDetails model, bool printSecondPayment) => throw new NotSupportedException();
        public IFiscalizationResult TerminalDailyReport(TerminalDailyRaportData terminalDailyRaportData) => throw new NotSupportedException();
        public IFiscalizationResult PrintReturnConfirmation(ReturnPrintModel model) => throw new NotSupportedException();
        public IFiscalizationResult PrintTerminalReturnClientConfirmation(TerminalReturnPrintModel model) => throw new NotSupportedException();
        public IFiscalizationResult PrintTerminalReturnSellerConfirmation(TerminalReturnPrintModel model) => throw new NotSupportedException();
    }
}

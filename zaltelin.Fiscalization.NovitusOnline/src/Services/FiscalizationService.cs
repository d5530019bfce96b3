using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using zaltelin.Fiscalization.Abstractions;
using zaltelin.Fiscalization.Abstractions.Enums;
using zaltelin.Fiscalization.Abstractions.Interfaces;
using zaltelin.Fiscalization.Abstractions.Models;
using zaltelin.Fiscalization.NovitusOnline.Extensions;
using zaltelin.Fiscalization.NovitusOnline.Interface;
using zaltelin.Fiscalization.NovitusOnline.Models;

namespace zaltelin.Fiscalization.NovitusOnline.Services
{
    /// <summary>
    /// The Novitus online printer's driver on its channel. Each command is one frame of the
    /// encoding service (ESC P, the command's text, checksum, ESC \), answered by a frame of its
    /// answer's text; then the status request byte brings the extended status (ESC P, its four flag
    /// bytes, "last error;last print number;last receipt number", ESC \), whose failed-command flag
    /// and last error tell how the command went. A receipt is opened with the buyer's identifier
    /// ("$h"), takes its lines ("$l" name, quantity, rate letter, price on lines of their own) and
    /// payments ("$p" payment type, amount) and is closed with its total ("$e"); a step refused
    /// cancels it ("$c"). "#v" reads the rates A to G. These commands are the driver's own, not yet
    /// checked against the vendor's manual; what has none here is not supported.
    /// </summary>
    public sealed class FiscalizationService : IFiscalizationService
    {
        /// <summary>The byte that asks for the extended status.</summary>
        public const byte StatusRequest = 0x05;
        private readonly INovitusCommunicationsService channel;
        private readonly EncodingService encoding;
        private Dictionary<PTU, VatRate> vatRates;
        private ExtendedStatus status;

        public FiscalizationService(INovitusCommunicationsService channel, PageCoding pageCoding)
        {
            this.channel = channel;
            encoding = new EncodingService(pageCoding);
        }

        public bool IsConnected => channel.IsConnected;

        /// <summary>Sends a command and reads its answer's text and the status after it; no status is an I/O error.</summary>
        private FiscalizationResult<string> Send(string command)
        {
            var answer = channel.SendData(encoding.PrepareMessage(encoding.GetBytes(command)));
            var bytes = channel.SendByte(StatusRequest);
            status = null;
            if (bytes != null && bytes.Length >= 8)
            {
                var counters = encoding.GetEncodedString(bytes[6..^2]).Split(';');
                status = new ExtendedStatus { Flags = bytes[2..6], LastError = int.Parse(counters[0]), LastPrintNumber = int.Parse(counters[1]), LastReceiptNumber = int.Parse(counters[2]) };
            }
            return new SendMessageStatus { RawMessage = answer, IsSuccess = status is { LastCommandFailed: false }, ErrorCode = status?.LastError ?? 9 }
                .ToFiscalizationResult(answer?.Length >= 4 ? answer[2..^2] : null);
        }

        public IFiscalizationResult<Dictionary<PTU, VatRate>> GetVatRatesList()
        {
            var read = Send("#v");
            var rates = read.Succeded ? read.Result.Split('/', StringSplitOptions.RemoveEmptyEntries).Select((rate, i) => ((PTU)i, new VatRate(decimal.Parse(rate, CultureInfo.InvariantCulture)))).ToDictionary(r => r.Item1, r => r.Item2) : null;
            return new FiscalizationResult<Dictionary<PTU, VatRate>>(read.Response, rates, (FiscalizationError)read.Error);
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
            var step = Send("$h" + model.ContractorIdentifier?.Value);
            foreach (var line in model.Lines.TakeWhile(_ => step.Succeded))
                step = Send($"$l{line.ProductName}\r{line.ProductQuantity.ToDecimalString()}\r{line.VatRate}\r{line.PriceGross.ToDecimalString()}");
            foreach (var payment in model.Payments.TakeWhile(_ => step.Succeded))
                step = Send($"$p{payment.PaymentMethod.ToNovitusPaymentType()}\r{payment.PaymentValue.ToDecimalString()}");
            if (step.Succeded)
                step = Send("$e" + model.CalculateValueToPay().ToDecimalString());
            if (!step.Succeded)
            {
                Send("$c");
                return new FiscalizationResult<CountersStatus>(step.Response, null, (FiscalizationError)step.Error);
            }
            return new FiscalizationResult<CountersStatus>(step.Response, new CountersStatus { LastReceiptNumber = status.LastReceiptNumber }, null);
        }

        public IFiscalizationResult CancelTransaction() => Send("$c");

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

using System.Globalization;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using Receipt = zaltelin.Fiscalization.Thermal.Core.Models.Receipt;
using ReceiptLine = zaltelin.Fiscalization.Thermal.Core.Models.ReceiptLine;
using ThermalFiscalization = zaltelin.Fiscalization.Thermal.Core.Interfaces.IFiscalizationService;
using OnlineFiscalization = zaltelin.Fiscalization.Abstractions.IFiscalizationService;
using PosnetOnlineFiscalization = zaltelin.Fiscalization.PosnetOnline.FiscalizationService;
using NovitusOnlineFiscalization = zaltelin.Fiscalization.NovitusOnline.Services.FiscalizationService;
using Fiscal = zaltelin.Fiscalization.Abstractions.Models;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// A sale printed as a receipt on the fiscal printer at an address through the driver the
    /// settings name (Posnet Thermal, Posnet or Novitus online): its positions at their gross
    /// prices, paid in cash with the amount given, or else by the payment form named. Gives the
    /// receipt's number; the driver's errors come to the caller.
    /// </summary>
    internal static class FiscalReceiptPrinting
    {
        private static readonly CultureInfo Polish = new CultureInfo("pl-PL");

        public static string Print(IEnumerable<BaseDocumentItemModel> positions, decimal? paidInCash, string paymentFormName, string nip, string printerMacAddress, PrinterFiscalCommunication communication)
        {
            if (communication != PrinterFiscalCommunication.PosnetThermal)
                return PrintOnline(positions, paidInCash, paymentFormName, nip, printerMacAddress, communication);
            var lines = positions.Select((p, i) => new ReceiptLine
            {
                No = i + 1,
                ProductName = p.PositionName ?? p.ProductName,
                Quantity = p.Quantity,
                Price = p.PriceGross,
                Ptu = p.Vat.ToString("0.00", Polish)
            }).ToList();
            var total = lines.Sum(l => Math.Round(l.Price * l.Quantity, 2, MidpointRounding.AwayFromZero));
            var receipt = new Receipt
            {
                Lines = lines,
                Total = total,
                Payment = paidInCash ?? total,
                PaymentForm = paidInCash != null ? PaymentFormEnum.cash : PaymentFormEnum.other,
                AdditionalPaymentFormName = paidInCash != null ? null : paymentFormName,
                Nip = nip
            };
            var printer = Mvx.IoCProvider.Resolve<ThermalFiscalization>();
            printer.OpenComunication(printerMacAddress);
            printer.OpenConnection();
            try
            {
                return printer.PrintReceipt(receipt);
            }
            finally
            {
                printer.CloseConnection();
            }
        }

        /// <summary>
        /// On the Posnet or Novitus online printer, through its Bluetooth link opened at the address:
        /// each line under the letter of its rate in the printer's table, paid in cash as much as was
        /// paid, else on the buyer's credit limit under the payment form named.
        /// </summary>
        private static string PrintOnline(IEnumerable<BaseDocumentItemModel> positions, decimal? paidInCash, string paymentFormName, string nip, string printerMacAddress, PrinterFiscalCommunication communication)
        {
            OnlineFiscalization printer;
            Action close;
            if (communication == PrinterFiscalCommunication.PosnetOnline)
            {
                var link = Mvx.IoCProvider.Resolve<IBluetoothElzabComunicationService>();
                link.Initialize(printerMacAddress);
                (printer, close) = (new PosnetOnlineFiscalization(link, PageCoding.Mazovia), link.Close);
            }
            else
            {
                var link = Mvx.IoCProvider.Resolve<IBluetoothNovitusComunicationService>();
                link.Initialize(printerMacAddress);
                (printer, close) = (new NovitusOnlineFiscalization(link, PageCoding.Mazovia), link.Close);
            }
            try
            {
                var receipt = new Fiscal.Receipt { ContractorIdentifier = string.IsNullOrEmpty(nip) ? null : new Fiscal.NipIdentifier(nip) };
                foreach (var (p, i) in positions.Select((p, i) => (p, i)))
                    receipt.Lines.Add(new Fiscal.ReceiptLine(p.PositionName ?? p.ProductName, p.Quantity, p.PriceGross, printer.GetPTU(new Fiscal.VatRate(p.Vat))
                        ?? throw new InvalidOperationException($"Pozycja {i + 1} posiada ustawioną stawkę PTU produktu niedostępną na wybranej drukarce.")));
                receipt.Payments.Add(new Fiscal.ReceiptPaymentMethod(paidInCash != null ? PaymentMethod.Cash : PaymentMethod.Limit, paidInCash ?? receipt.CalculateValueToPay()) { PaymentMethodName = paymentFormName });
                var printed = printer.PrintReceipt(receipt);
                return printed.Succeded ? printed.Result.LastReceiptNumber.ToString() : throw new InvalidOperationException(printed.Error.Description);
            }
            finally
            {
                close();
            }
        }
    }
}

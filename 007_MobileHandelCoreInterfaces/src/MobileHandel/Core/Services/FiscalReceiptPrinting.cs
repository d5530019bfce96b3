using System.Globalization;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using Receipt = zaltelin.Fiscalization.Thermal.Core.Models.Receipt;
using ReceiptLine = zaltelin.Fiscalization.Thermal.Core.Models.ReceiptLine;
using ThermalFiscalization = zaltelin.Fiscalization.Thermal.Core.Interfaces.IFiscalizationService;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// A sale printed as a receipt on the fiscal printer at an address through the driver the
    /// settings name (the Posnet Thermal one; the others are refused): its positions at their gross
    /// prices, paid in cash with the amount given, or else by the payment form named. Gives the
    /// receipt's number; the driver's errors come to the caller.
    /// </summary>
    internal static class FiscalReceiptPrinting
    {
        private static readonly CultureInfo Polish = new CultureInfo("pl-PL");

        public static string Print(IEnumerable<BaseDocumentItemModel> positions, decimal? paidInCash, string paymentFormName, string nip, string printerMacAddress, PrinterFiscalCommunication communication)
        {
            if (communication != PrinterFiscalCommunication.PosnetThermal)
                throw new InvalidOperationException($"Brak sterownika drukarki fiskalnej {communication}.");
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
    }
}

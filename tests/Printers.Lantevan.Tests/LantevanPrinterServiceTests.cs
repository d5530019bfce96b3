/*
 * Prints documents through the Android printer plug-in onto a stub printer and compares the text
 * lines the printer received. ConnectAsync loads the plug-in into a fresh container, resolves the
 * printer service and requires Initialize to succeed before any PrintDocument call. Lines(0) reads
 * the first printout, with a tab between the left and right parts of a row.
 */
using MvvmCross.IoC;
using MvvmCross.Plugin;
using Stubs.LantevanPrinter;
using zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;
using zaltelin.Mobile.Printers.Lantevan.Core.Models;
using zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;
using zaltelin.Mobile.Printers.Lantevan.Droid;

namespace Printers.Lantevan.Tests;

public class LantevanPrinterServiceTests
{
    /// <summary>
    /// xUnit creates a new instance per test, so each test starts with a freshly installed printer
    /// and no printouts.
    /// </summary>
    private readonly LantevanPrinter printer = LantevanPrinter.Install();

    /// <summary>The printer service as the app gets it: the plug-in loaded into the container, then resolved.</summary>
    private static async Task<IJalreraPrinterService> ConnectAsync()
    {
        var provider = new MvxIoCProvider();
        new MvxPluginManager(provider).EnsurePluginLoaded<DroidJalreraPrinterPlugin>();
        var service = provider.Resolve<IJalreraPrinterService>();
        Assert.True((await service.Initialize()).Succeed);
        return service;
    }

    private static readonly DateTime Day = new(2024, 3, 5);

    private static readonly ContractorModel Buyer = new() { Name = "Sklep Beta", Street = "Leśna", HouseNumber = "5", ApartmentNumber = "2", PostCode = "30-001", City = "Kraków", NIP = "6760000000" };

    private static readonly CompanyModel Seller = new() { Name = "Hurtownia Alfa", Address = "Polna 1", PostCode = "00-001", City = "Warszawa", NIP = "5250000000", BdoNumber = "000123" };

    /// <summary>
    /// Fills one document line for either orders or invoices. GrossValue is computed as price times
    /// quantity, for example 12.30 × 2 = 24.60, while the net fields stay unset.
    /// </summary>
    private static T Position<T>(string name, string vatCode, decimal vat, decimal quantity, decimal grossPrice, decimal vatValue) where T : DocumentPosition, new() => new()
    {
        Product = new ProductModel { Name = name, VatCode = vatCode, Vat = vat },
        Quantity = quantity,
        Unit = "szt",
        GrossPrice = grossPrice,
        GrossValue = grossPrice * quantity,
        VatValue = vatValue,
    };

    [Fact]
    public async Task Order_reaches_the_printer_as_its_lines()
    {
        var order = new OrderModel
        {
            Id = 15, Code = "ZAM/7/2024", SaleDate = Day, IssuedDate = Day, PaymentDate = Day, Company = Seller, Contractor = Buyer, Recipient = Buyer, IsGross = true,
            // The 5% position comes first but the VAT summary lists the higher rate first.
            Positions = new()
            {
                Position<OrderPosition>("Chleb", "5%", 5, 1, 4.20m, 0.20m),
                Position<OrderPosition>("Woda mineralna niegazowana 1,5 l zgrzewka 6 szt.", "23% ", 23, 2, 12.30m, 4.60m),
            },
            NetValue = 24, VatValue = 4.80m, GrossValue = 28.80m, PaymentForm = "gotówka",
        };

        // The first await connects and the second prints.
        var result = await (await ConnectAsync()).PrintDocument(order);

        Assert.True(result.Succeed, result.Message);
        var lines = printer.Lines(0);
        // The tab joins the left and right parts of a row, and amounts further down use a decimal
        // comma.
        Assert.Equal("ZAMÓWIENIE\tZAM/7/2024", lines[0]);
        Assert.Contains("Leśna 5/2, 30-001 Kraków", lines);
        int start = lines.IndexOf("Nazwa\tStawka VAT");
        // The 5% row is padded to 42 characters ("1. Chleb", 32 spaces, "5%"). The long water name
        // wraps so that its first line also ends at 42 with the rate, and the "23% " code loses
        // its trailing space.
        Assert.Equal(new[]
        {
            "Nazwa\tStawka VAT",
            "Ilość x Cena brutto \tWart. brutto",
            "------------------------------------",
            "1. Chleb" + new string(' ', 32) + "5%",
            "1 szt x 4,20\t4,20",
            "2. Woda mineralna niegazowana 1,5 l    23%",
            "zgrzewka 6 szt.",
            "2 szt x 12,30\t24,60",
            "------------------------------------",
            "Stawka VAT\tWartość VAT",
            "23%\t4,60",
            "5%\t0,20",
            "Razem\t4,80",
            "------------------------------------",
            "RAZEM",
            "Wartość netto\t24,00",
            "PTU\t4,80",
            "Wartość brutto\t28,80",
            "DO ZAPŁATY PLN:\t28,80",
        }, lines.Skip(start).Take(19));
        // The printout ends with a 360 by 50 image.
        Assert.Equal("[image 360 x 50]", lines[^1]);
    }

    /// <summary>
    /// With a KSeF number, the heading is the invoice title and the number prints under the QR
    /// code. Without one, the heading is the offline confirmation and OFFLINE prints there instead.
    /// </summary>
    [Theory]
    [InlineData("5252525252-20240305-ABCDEF-12", "FAKTURA VAT\tFV/3/2024", "5252525252-20240305-ABCDEF-12")]
    [InlineData(null, "POTWIERDZENIE TRANSAKCJI - DOKUMENT JESZCZE NIE JEST W KSeF", "OFFLINE")]
    public async Task Invoice_reaches_the_printer_with_its_payment_state_and_KSeF_code(string ksefNumber, string heading, string underQrCode)
    {
        var invoice = new InvoiceFullModel
        {
            Code = "FV/3/2024", SaleDate = Day, IssuedDate = Day, PaymentDate = Day, KSeFIssueDate = Day, Company = Seller, Contractor = Buyer, IsGross = true,
            Positions = new() { Position<InvoicePosition>("Chleb", "5%", 5, 10, 4.20m, 2.00m) },
            NetValue = 40, VatValue = 2, GrossValue = 42, SettledAmount = 10, LeftToPay = 32,
            KSeFNumber = ksefNumber, KSeFDocumentQRLink = "https://ksef.example/web/verify/FV-3-2024",
        };

        var result = await (await ConnectAsync()).PrintDocument(invoice);

        Assert.True(result.Succeed, result.Message);
        var lines = printer.Lines(0);
        Assert.Equal(heading, lines[0]);
        Assert.Equal(ksefNumber != null, lines.Contains("Nr. KSeF: " + ksefNumber));
        // SettledAmount and LeftToPay appear as the paid and the remaining amounts.
        Assert.Contains("ZAPŁACONO: \t10,00", lines);
        Assert.Contains("POZOSTAŁO DO ZAPŁATY:\t32,00", lines);
        // The backreference requires equal width and height, so the image just before the caption
        // is square.
        Assert.Matches(@"^\[image (\d+) x \1\]$", lines[^2]);
        Assert.Equal(underQrCode, lines[^1]);
    }

    [Fact]
    public async Task Printer_error_comes_back_as_a_failed_response()
    {
        var service = await ConnectAsync();
        // The fault is set after Initialize, so it hits only the print call.
        printer.Fault = "Brak papieru";

        var result = await service.PrintDocument(new WarehouseDocumentPrintModel { Code = "WZ/1/2024", Contractor = Buyer });

        Assert.False(result.Succeed);
        Assert.Equal("Brak papieru", result.Message);
        // A failed print leaves no printout, and the fault text becomes the response message.
        Assert.Empty(printer.Printouts);
    }
}

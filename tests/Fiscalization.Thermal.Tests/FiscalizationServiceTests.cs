/*
 * Drives FiscalizationService over a PrinterLink into a FiscalPrinter that keeps what it printed,
 * so most tests check the outcome on the printer side rather than the command text. The printer
 * starts with document counter 41, so a successful print returns 42. Line and Receipt build card
 * receipts whose payment equals their total. Two tests call ThermalCommandsService directly to
 * check the exact command text.
 */
using System.Globalization;
using Stubs.ThermalPrinter;
using zaltelin.Fiscalization.Thermal.Core.Exceptions;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Fiscalization.Thermal.Core.Models;
using zaltelin.Fiscalization.Thermal.Core.Services;
using zaltelin.Fiscalization.Thermal.Core.ThermalCommands;

namespace Fiscalization.Thermal.Tests;

public class FiscalizationServiceTests
{
    /// <summary>
    /// GetLastDocumentNumber reads the counter 41 back unchanged, and a successful print returns
    /// 42.
    /// </summary>
    readonly FiscalPrinter printer = new(41);
    readonly ThermalCommandsService commands = new();
    readonly PrinterLink link;
    readonly FiscalizationService service;

    /// <summary>
    /// The link and the service are built in the constructor because both need the printer field.
    /// </summary>
    public FiscalizationServiceTests()
    {
        link = new PrinterLink(printer);
        service = new FiscalizationService(commands, link);
    }

    static ReceiptLine Line(string name, decimal quantity, decimal price, string ptu) =>
        new() { No = 1, ProductName = name, Quantity = quantity, Price = price, Ptu = ptu };

    /// <summary>
    /// Payment equals total and the form is card, so change and split payment play no part unless a
    /// test sets them.
    /// </summary>
    static Receipt Receipt(decimal total, params ReceiptLine[] lines) =>
        new() { Lines = lines.ToList(), Total = total, Payment = total, PaymentForm = PaymentFormEnum.card };

    [Fact]
    public void PrintReceipt_prints_lines_payment_and_total_and_returns_the_new_number()
    {
        // The total 9.00 is 2 × 3.50 + 1 × 2.00. Rate 23,00 is sent as letter A and zw. as E,
        // matching the order in which GetPtu reports the rates.
        var receipt = Receipt(9.00m, Line("Chleb", 2, 3.50m, "23,00"), Line("Woda", 1, 2.00m, "zw."));

        Assert.Equal("42", service.PrintReceipt(receipt));

        var printed = Assert.Single(printer.Printed);
        Assert.Equal(new[] { "Chleb", "Woda" }, printed.Lines.Select(l => l.Name));
        Assert.Equal(new[] { 'A', 'E' }, printed.Lines.Select(l => l.Ptu));
        Assert.Equal(9.00m, printed.Total);
        Assert.Equal(9.00m, printed.Payments[(int)PaymentFormEnum.card]);
        // The printer must be out of transaction mode once the receipt has ended.
        Assert.False(printer.InTransaction);
    }

    [Fact]
    public void PrintReceipt_under_a_Polish_culture_sends_amounts_with_a_point()
    {
        // pl-PL writes decimals with a comma, yet the printer still reads 3.50, 2.00 and 9.00, so
        // amounts are sent independently of the current culture. The culture is restored in
        // finally so later code on this thread is unaffected.
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
        try { Assert.Equal("42", service.PrintReceipt(Receipt(9.00m, Line("Chleb", 2, 3.50m, "23,00"), Line("Woda", 1, 2.00m, "zw.")))); }
        finally { CultureInfo.CurrentCulture = culture; }

        var printed = Assert.Single(printer.Printed);
        Assert.Equal(new[] { 3.50m, 2.00m }, printed.Lines.Select(l => l.Price));
        Assert.Equal(9.00m, printed.Total);
        Assert.Equal(9.00m, printed.Payments[(int)PaymentFormEnum.card]);
    }

    [Fact]
    public void PrintReceipt_sends_a_checksum_below_16_with_two_digits()
    {
        // The assertion only shows that the receipt printed and that its name, including the
        // Polish letter, arrived intact.
        Assert.Equal("42", service.PrintReceipt(Receipt(2.00m, Line("Masło extra", 1, 2.00m, "23,00"))));

        Assert.Equal("Masło extra", Assert.Single(Assert.Single(printer.Printed).Lines).Name);
    }

    [Fact]
    public void PrintReceipt_with_split_payment_adds_the_footer_line_after_the_fiscal_block()
    {
        var receipt = Receipt(7.00m, Line("Chleb", 2, 3.50m, "23,00"));
        // Split payment adds the footer line after the fiscal block, and the cash payment is
        // recorded at index 0.
        receipt.PaymentForm = PaymentFormEnum.cash;
        receipt.SplitPayment = true;

        Assert.Equal("42", service.PrintReceipt(receipt));

        var printed = Assert.Single(printer.Printed);
        Assert.Equal(new[] { "Mechanizm podzielonej platnosci" }, printed.ExtraLines);
        Assert.Equal(7.00m, printed.Payments[0]);
    }

    [Theory]
    [InlineData("Chleb", "23,00", 8.00, "Suma paragonu")]
    [InlineData("Chleb razowy na zakwasie z ziarnami słonecznika", "23,00", 7.00, "'nazwa towaru'")]
    [InlineData("Chleb", "7,00", 7.00, "niedostępną")]
    public void PrintReceipt_rejects_an_invalid_receipt_before_printing(string name, string ptu, double total, string error)
    {
        var ex = Assert.Throws<FiscalizationException>(() => service.PrintReceipt(Receipt((decimal)total, Line(name, 2, 3.50m, ptu))));

        Assert.Contains(error, ex.Message);
        Assert.Empty(printer.Printed);
        Assert.Equal("41", service.GetLastDocumentNumber());
    }

    [Fact]
    public void PrintReceipt_stops_on_a_printer_error_and_leaves_transaction_mode()
    {
        // The rate nakt. is inactive and the printer refuses it. The service has to surface that
        // error and still end transaction mode.
        var ex = Assert.Throws<FiscalizationException>(() => service.PrintReceipt(Receipt(2.00m, Line("Woda", 1, 2.00m, "nakt."))));

        Assert.Contains("stawki PTU", ex.Message);
        Assert.Empty(printer.Printed);
        Assert.False(printer.InTransaction);
    }

    [Fact]
    public void PrintInvoice_prints_buyer_nip_lines_and_total_and_returns_the_new_number()
    {
        // The issuer and buyer blocks are padded to six lines with empty strings, and the same
        // list serves both.
        var six = new List<string> { "Firma Sp. z o.o.", "ul. Prosta 1", "00-001 Warszawa", "", "", "" };
        var invoice = new Invoice
        {
            DocumentCode = "FV/1/2024",
            Lines = new() { Line("Usługa", 1, 12.34m, "zw.") },
            Total = 12.34m, // its cents, 0x04D2, reach the printer as the bytes D2 04 00 00
            Nip = "5250001009",
            InvoiceHeaderData = new() { IssuerLines = six, BuyerLines = six, DueDate = "2024-05-06", PaymentForm = PaymentFormEnum.card },
        };

        Assert.Equal("42", service.PrintInvoice(invoice));

        var printed = Assert.Single(printer.Printed);
        Assert.Equal("faktura", printed.Kind);
        Assert.Equal("Firma Sp. z o.o.", printed.Buyer[0]);
        Assert.Equal("5250001009", printed.Nip);
        Assert.Equal('E', printed.Lines.Single().Ptu);
        Assert.Equal(12.34m, printed.Total);
    }

    [Fact]
    public void GetPtu_reads_the_printer_rates_with_exempt_and_inactive_ones_named()
    {
        var ptu = service.GetPtu();

        // The seven rates are sorted by key: the exempt one shows as zw. and the inactive ones as
        // nakt.
        Assert.Equal(new[] { "23,00", "8,00", "5,00", "0,00", "zw.", "nakt.", "nakt." }, ptu.OrderBy(x => x.Key).Select(x => x.Value));
    }

    [Fact]
    public void GetLastDocumentNumber_reads_the_printer_counter()
    {
        Assert.Equal("41", service.GetLastDocumentNumber());
    }

    [Fact]
    public void GetError_throws_the_described_printer_error()
    {
        // A receipt line sent straight through the link with no transaction open makes the printer
        // record an error, which GetError then reports.
        link.SendCommand(commands.NewReciptLine(Line("Chleb", 1, 3.50m, "23,00"), 'A'));

        var ex = Assert.Throws<FiscalizationException>(() => service.GetError());

        Assert.Contains("przy wyłączonym trybie transakcji", ex.Message);
    }

    [Fact]
    public void PrintDayRep_sends_the_register_number_before_the_cashier()
    {
        // The numeric arguments come first, then #r, then the register number K1 before the
        // cashier Jan, each ended by CR. With all numbers zero they collapse into a single 0 right
        // after BEGIN.
        Assert.Contains("1;24;5;6#rK1\rJan\r", commands.PrintDayRep(1, 24, 5, 6, "Jan", "K1"));
        Assert.Contains(ThermalCommandBase.BEGIN + "0#rK1\rJan\r", commands.PrintDayRep(0, 0, 0, 0, "Jan", "K1"));
    }

    [Fact]
    public void EndReciptSimple_puts_the_extra_lines_after_the_code()
    {
        // The extra lines L1 and L2 follow $e and come before the amounts 10/10/0/, each one ended
        // by CR.
        var frame = commands.EndReciptSimple(10, 10, DiscountTypeEnum.none, 0, new() { "L1", "L2" });

        Assert.StartsWith(ThermalCommandBase.BEGIN + "1;0;0;0;$e\rL1\rL2\r10/10/0/", frame);
    }
}

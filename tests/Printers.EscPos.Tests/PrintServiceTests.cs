/*
 * Checks the ESC/POS print services by decoding the bytes they produce. Each test builds a model,
 * calls LoadDocumentInBytes and reads DocumentInBytes. Lines strips the mode commands, enforces
 * the 32-character width and decodes the text in the code page the service was given.
 * AssertInOrder checks that the expected lines appear in sequence, and Holds finds exact command
 * sequences such as the QR code and the barcode. The replaceAccent flag decides whether Polish
 * letters survive or are folded to ASCII.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using zaltelin.Fiscalization.Thermal.Core.Helpers;
using zaltelin.Printers.Core.Common;
using zaltelin.Printers.Core.Models;
using zaltelin.Printers.EscPos.Services;

namespace Printers.EscPos.Tests;

public class PrintServiceTests
{
    /// <summary>
    /// Printer width in characters, passed to every service and used by Row and by the width check
    /// in Lines.
    /// </summary>
    private const int W = 32;

    /// <summary>
    /// The code pages 852, 1250 and 28592 used below come from this provider; without registering
    /// it, Encoding.GetEncoding(852) throws on .NET Core and later.
    /// </summary>
    static PrintServiceTests() => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

    /// <summary>
    /// Pads the left text so the right text ends at column 32: Row("Razem", "4.80") is "Razem",
    /// then 23 spaces, then "4.80".
    /// </summary>
    private static string Row(string left, string right) => left.PadRight(W - right.Length) + right;

    /// <summary>
    /// The printed text lines: the bytes between line feeds without the mode commands in front of
    /// them, decoded in the given code page. Every text line must fit the printer's width.
    /// </summary>
    private static List<string> Lines(byte[] bytes, Encoding encoding)
    {
        // Latin-1 maps each byte to exactly one char and back. That lets the code split at line
        // feeds and strip the one-parameter ESC and GS mode commands on the raw bytes, whatever
        // code page the document uses.
        var raw = Encoding.Latin1.GetString(bytes).Split('\n')
            .Select(l => Regex.Replace(l, "\u001B[Eatd].|\u001B2|\u001D[!H].", "")).ToList();
        // Lines that still contain GS hold barcode or QR data, which is binary and not bound by
        // the text width, so only the other lines are measured.
        Assert.All(raw.Where(l => !l.Contains('\x1D')), l => Assert.True(l.Length <= W, l));
        // Turning the chars back into the exact bytes and decoding those in the document's code
        // page restores the Polish letters.
        return raw.Select(l => encoding.GetString(Encoding.Latin1.GetBytes(l))).ToList();
    }

    /// <summary>
    /// Each expected line must be found after the previous match, so other lines may sit between
    /// them, but order and repeats count.
    /// </summary>
    private static void AssertInOrder(List<string> lines, params string[] expected)
    {
        int at = -1;
        foreach (var line in expected)
        {
            // FindIndex returns -1 when the line is absent, and -1 is never greater than at, so
            // the assertion fails and prints all decoded lines.
            int next = lines.FindIndex(at + 1, l => l == line);
            Assert.True(next > at, $"\"{line}\" missing after line {at}:\n{string.Join("\n", lines)}");
            at = next;
        }
    }

    /// <summary>
    /// Searches the whole output for the exact byte sequence, across line feeds as well.
    /// </summary>
    private static bool Holds(byte[] bytes, params byte[] part) => bytes.AsSpan().IndexOf(part) >= 0;

    private static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text);

    private static ContractorModel Buyer() => new ContractorModel
    {
        Name = "Sklep Pod Różą", Street = "Długa", HouseNumber = "5", ApartmentNumber = "12",
        PostCode = "30-002", City = "Kraków", NIP = "9876543210"
    };

    /// <summary>
    /// The second product's name is too long for one line with its rate, which makes the services
    /// wrap it at a word boundary.
    /// </summary>
    private static List<PositionModel> Positions() => new List<PositionModel>
    {
        new PositionModel { Product = new ProductModel { Name = "Chleb", VatCode = "5%", Vat = 5 }, Quantity = 1, Unit = "szt",
            NetPrice = 4m, GrossPrice = 4.20m, NetValue = 4m, VatValue = 0.20m, GrossValue = 4.20m },
        new PositionModel { Product = new ProductModel { Name = "Mąka pszenna typ 650 opakowanie 1 kg", VatCode = "23%", Vat = 23 },
            Quantity = 2, Unit = "szt", NetPrice = 10m, GrossPrice = 12.30m, NetValue = 20m, VatValue = 4.60m, GrossValue = 24.60m },
    };

    private static InvoiceFullModel Invoice() => new InvoiceFullModel
    {
        Id = 123, Code = "FV/1/2024", SaleDate = new DateTime(2024, 2, 1), IssuedDate = new DateTime(2024, 2, 2),
        KSeFNumber = "1234567890-20240202-ABCDEF-01", KSeFIssueDate = new DateTime(2024, 2, 2),
        KSeFDocumentQRLink = "https://ksef.example/invoice/1234567890/02-02-2024/abc",
        Company = new CompanyModel { Name = "Hurtownia Żak", Address = "Polna 1", PostCode = "00-001", City = "Łódź", NIP = "1234567890", BdoNumber = "000111" },
        Contractor = Buyer(), IsGross = true, Positions = Positions(),
        NetValue = 24m, VatValue = 4.80m, GrossValue = 28.80m, PaymentForm = "gotówka", PaymentDate = new DateTime(2024, 2, 16)
    };

    [Fact]
    public void Invoice_PrintsSectionsInOrder_InChosenCodePage_WithKSeFQrAndBarcode()
    {
        // The width given to the constructor must equal W, or the width check in Lines fails.
        var service = new InvoicePrintService(Encodings.PC852, printerWidth: W);
        var model = Invoice();

        service.LoadDocumentInBytes(model, replaceAccent: false);

        var bytes = service.DocumentInBytes;
        // The document opens by selecting the code page, then default line spacing, then emphasis
        // on. The byte after ESC t is the table number expected for PC852.
        Assert.Equal(new byte[] { 0x1B, (byte)'t', 18, 0x1B, (byte)'2', 0x1B, (byte)'E', 1 }, bytes.Take(8));
        AssertInOrder(Lines(bytes, Encoding.GetEncoding(852)),
            Row("FAKTURA VAT", "FV/1/2024"), new string('-', W), "Nr.KSeF:", "1234567890-20240202-ABCDEF-01",
            "Data KSeF: 02-02-2024", "Data sprzedaży: 01-02-2024", "Data wyst.: 02-02-2024, Kraków",
            "Sprzedawca:", "Hurtownia Żak", "Polna 1, 00-001 Łódź", "NIP: 1234567890 BDO: 000111",
            "Nabywca: Sklep Pod Różą", "Długa 5/12, 30-002 Kraków", "NIP: 9876543210",
            Row("Nazwa", "Stawka Vat"), Row("Ilość x Cena brutto", "Wart. brutto"),
            Row("1. Chleb", "5%"), Row("1 szt x 4.20", "4.20"), "",
            "2. Mąka pszenna typ 650   23%", "opakowanie 1 kg", Row("2 szt x 12.30", "24.60"),
            Row("Stawka VAT", "Wartość VAT"), Row("23%", "4.60"), Row("5%", "0.20"), Row("Razem", "4.80"),
            Row("Wartość netto", "24.00"), Row("PTU", "4.80"), Row("Wartość brutto", "28.80"), Row("DO ZAPŁATY PLN:", "28.80"),
            Row("Płatność:", "gotówka"), Row("Termin płatności:", "16-02-2024"),
            "...............  ...............", Row("Odebrał", "Wystawił"));
        // Currency is never set on the model, yet it reads PLN once the document is loaded.
        Assert.Equal("PLN", model.Currency);
        var link = Ascii(model.KSeFDocumentQRLink);
        // The QR link in ESC/POS form. The GS ( k store command's length byte is the link length
        // plus 3, for the three function bytes 49 80 48. The print command 49 81 48 follows, then
        // centering, and the KSeF number prints under the code.
        Assert.True(Holds(bytes, new byte[] { 0x1D, (byte)'(', (byte)'k', (byte)(link.Length + 3), 0, 49, 80, 48 }.Concat(link)
            .Concat(new byte[] { 0x1D, (byte)'(', (byte)'k', 3, 0, 49, 81, 48, 0x1B, (byte)'a', 1 }).Concat(Ascii(model.KSeFNumber + "\n")).ToArray()));
        // This is a Code128 barcode of the document Id: "{B" selects code set B, and the length
        // byte 5 counts the five bytes of "{B123".
        Assert.True(Holds(bytes, new byte[] { 0x1D, (byte)'k', 73, 5 }.Concat(Ascii("{B123")).ToArray()));
    }

    [Fact]
    public void Invoice_WithQrLinkButNoKSeFNumber_PrintsOfflineConfirmationAndOfflineCaption()
    {
        var service = new InvoicePrintService(Encodings.PC852, printerWidth: W);
        var model = Invoice();
        // A QR link without a KSeF number marks a document not yet in KSeF.
        model.KSeFNumber = null;

        service.LoadDocumentInBytes(model, replaceAccent: true);

        var lines = Lines(service.DocumentInBytes, Encoding.GetEncoding(852));
        // With replaceAccent, ż is folded to z, so the sale date label reads "sprzedazy".
        AssertInOrder(lines, "POTWIERDZENIE TRANSAKCJI", "DO FAKTURY NR. FV/1/2024", "- DOKUMENT JESZCZE NIE JEST W", "KSeF", "Data sprzedazy: 01-02-2024");
        Assert.DoesNotContain(Row("FAKTURA VAT", "FV/1/2024"), lines);
        // After the offline heading, size and emphasis are reset with GS ! 0 and ESC E 0.
        Assert.True(Holds(service.DocumentInBytes, Ascii("KSeF\n").Concat(new byte[] { 0x1D, (byte)'!', 0, 0x1B, (byte)'E', 0 }).ToArray()));
        // Under the QR code, the caption OFFLINE takes the place of the KSeF number.
        Assert.True(Holds(service.DocumentInBytes, new byte[] { 0x1D, (byte)'(', (byte)'k', 3, 0, 49, 81, 48, 0x1B, (byte)'a', 1 }.Concat(Ascii("OFFLINE\n")).ToArray()));
    }

    [Fact]
    public void Order_ReplacesPolishLetters_AndPrintsDefaultHeaderTotalsAndBarcode()
    {
        var service = new OrderPrintService(Encodings.Windows1250, printerWidth: W);
        var model = new OrderModel
        {
            Id = 7, Code = "ZAM/3", SaleDate = new DateTime(2024, 3, 1), IssuedDate = new DateTime(2024, 3, 1), Currency = "EUR",
            Company = new CompanyModel { Name = "Hurtownia Żak", Address = "Polna 1", PostCode = "00-001", City = "Łódź", NIP = "1", BdoNumber = "2" },
            Contractor = Buyer(), Recipient = Buyer(), Positions = Positions(), NetValue = 24m, VatValue = 4.80m, GrossValue = 28.80m,
            FullCostInWords = "dwadzieścia osiem 80/100", PaymentForm = "przelew", PaymentDate = new DateTime(2024, 3, 15),
            IsPaymentRegisterBank = true, BankAccountNumber = "11 2222 3333", SendBy = "Łukasz Nowak", SendAt = new DateTime(2024, 3, 1)
        };

        service.LoadDocumentInBytes(model, replaceAccent: true);

        var bytes = service.DocumentInBytes;
        // Windows-1250 selects table 45 here.
        Assert.Equal(new byte[] { 0x1B, (byte)'t', 45 }, bytes.Take(3));
        // With replaceAccent, every Polish letter is folded, so no byte of the output, text or
        // command, is 0x80 or above.
        Assert.DoesNotContain(bytes, b => b >= 0x80);
        // IsGross is left unset, so the position header, unit prices and values are net: 4.00 and
        // 20.00 instead of 4.20 and 24.60. The order's Currency, EUR, appears in the total line.
        AssertInOrder(Lines(bytes, Encoding.GetEncoding(1250)),
            Row("ZAMOWIENIE", "ZAM/3"), "Data sprzedazy: 01-03-2024", "Hurtownia Zak", "Nabywca: Sklep Pod Roza",
            "Odbiorca: Sklep Pod Roza", "Dluga 5/12, 30-002 Krakow", Row("Ilosc x Cena netto", "Wart. netto"),
            Row("1. Chleb", "5%"), Row("1 szt x 4.00", "4.00"), Row("2 szt x 10.00", "20.00"),
            Row("Stawka VAT", "Wartosc VAT"), Row("23%", "4.60"), Row("5%", "0.20"), Row("DO ZAPLATY EUR:", "28.80"),
            "Slownie:dwadziescia osiem 80/100", Row("Platnosc:", "przelew"), Row("Numer rachunku:", "11 2222 3333"),
            "Wystawil: Lukasz Nowak", Row("", "01-03-2024"), Row("Odebral", "Wystawil"));
        // The barcode length byte is 3, for "{B7": the Id 7 with its code-set prefix.
        Assert.True(Holds(bytes, new byte[] { 0x1D, (byte)'k', 73, 3 }.Concat(Ascii("{B7")).ToArray()));
    }

    /// <summary>
    /// The caption follows the sign of OverPay, while the amount prints without a sign. With
    /// invoices of 60 and 52.50 and a payment of 100, OverPay -12.5 gives POZOSTAŁO 12.50, and
    /// +12.5 gives NADPŁATA 12.50.
    /// </summary>
    [Theory]
    [InlineData(-12.5, "POZOSTAŁO")]
    [InlineData(12.5, "NADPŁATA")]
    public void Receipt_PrintsSettlementsAndOverpayOrRemainder(double overPay, string caption)
    {
        var service = new ReceiptPrintService(Encodings.ISO8859_2, printerWidth: W);
        var model = new CashRegisterDocumentModel
        {
            DocumentType = "KP", SymfoniaCode = "KP/5/2024", CashReg = new CashRegisterModel { NumberCode = "K1/5", Date = new DateTime(2024, 4, 2, 14, 5, 0) },
            Business = new BusinessModel { Name = "Hurtownia Żak", Street = "Polna 1", PostCode = "00-001", City = "Łódź", NIP = "1234567890" },
            Contractor = Buyer(), OverPay = (decimal)overPay, FullCost = 100m, FullCostInWords = "sto",
            InvoicesList = new List<InvoiceListModel> { new InvoiceListModel { Name = "FV/1/2024", Value = 60m }, new InvoiceListModel { Name = "FV/2/2024", Value = 52.5m } },
            IssuedByName = "Jan", IssuedBySurname = "Kowalski", CashReportNumber = "RK/4"
        };

        service.LoadDocumentInBytes(model, replaceAccent: false);

        // ISO-8859-2 selects table 39.
        Assert.Equal(new byte[] { 0x1B, (byte)'t', 39 }, service.DocumentInBytes.Take(3));
        AssertInOrder(Lines(service.DocumentInBytes, Encoding.GetEncoding(28592)),
            Row("KP", "KP/5/2024"), "Nr wew: K1/5", "Data: 02-04-2024 14:05", "Hurtownia Żak", "Polna 1, 00-001 Łódź",
            "NIP: 1234567890", "Płatnik: Sklep Pod Różą", "NIP: 9876543210", Row("ROZLICZENIA", ""),
            Row("FV/1/2024", "60.00"), Row("FV/2/2024", "52.50"), Row(caption, "12.50"), Row("WPŁATA PLN:", "100.00"),
            "Słownie:sto", "Kwotę powyższą otrzymałem", "...............  ...............", "Wystawił:Jan Kowalski", "Rap. kasowy nr: RK/4");
    }

    /// <summary>
    /// Mazovia opens with ESC 2 alone and no ESC t, while Windows-1250 selects table 45. The last
    /// argument is the byte each code page uses for ł.
    /// </summary>
    [Theory]
    [InlineData(Encodings.Windows1250, new byte[] { 0x1B, (byte)'t', 45 }, 0xB3)]
    [InlineData(Encodings.Mazovia, new byte[] { 0x1B, (byte)'2' }, 0x92)]
    public void Warehouse_PrintsIssueSlipInChosenCodePage_WithBarcode(Encodings encoding, byte[] start, byte ł)
    {
        var service = new WarehouseDocumentPrintService(encoding, printerWidth: W);
        var model = new WarehouseDocumentPrintModel
        {
            Id = 42, Code = "WZ/9", IssuedDate = new DateTime(2024, 5, 6), OperationDate = new DateTime(2024, 5, 7),
            WarehouseCode = "MG", WarehouseName = "Główny", Contractor = Buyer(), Positions = Positions(),
            IssuePersonName = "Jan", IssuePersonSurname = "Kowalski"
        };

        service.LoadDocumentInBytes(model);

        var bytes = service.DocumentInBytes;
        Assert.Equal(start, bytes.Take(start.Length));
        // Mazovia has its own encoding class; the other case decodes as Windows-1250.
        var text = encoding == Encodings.Mazovia ? new MazoviaEncoding() : Encoding.GetEncoding(1250);
        // Confirms that the decoding encoding maps ł to the expected byte, so a wrong decoder
        // fails here rather than in the line comparison.
        Assert.Contains(ł, text.GetBytes("ł"));
        // On the issue slip, the recipient's address puts post code and city before the street,
        // and the quantity column takes the place of the VAT rate.
        AssertInOrder(Lines(bytes, text),
            Row("WYDANIE Z MAGAZYNU", "WZ/9"), "Data wyst.: 06-05-2024", "Data operacji: 07-05-2024", "Kod i Nazwa mag.: MG, Główny",
            "Odbiorca: Sklep Pod Różą", "30-002 Kraków, Długa 5/12", "NIP: 9876543210", Row("Nazwa", "x Ilość"),
            Row("1. Chleb", " x 1 szt"), "2. Mąka pszenna typ    x 2 szt", "650 opakowanie 1 kg",
            Row("Wystawił:", "Jan Kowalski"), Row("Przyjął:", ""), "Przyjęcie niniejszej WZ jest", "równoznaczne z odbiorem towaru", "bez zastrzeżeń");
        // This is the barcode of Id 42: length byte 4, for "{B42".
        Assert.True(Holds(bytes, new byte[] { 0x1D, (byte)'k', 73, 4 }.Concat(Ascii("{B42")).ToArray()));
    }
}

/*
 * Builds a cash payment receipt by passing DocumentInBytes through the base helpers in print
 * order. It starts with printer setup and a bold header, then the cash register number and date,
 * the business and the payer, one settlement row per invoice, any balance, and the bold amount
 * paid. The amount in words, an acknowledgment line, a signature placeholder, the issuer and an
 * optional cash report number close it. The method never empties DocumentInBytes first; it hands
 * whatever buffer the instance holds to the first helper. Every ReplaceAccent call here reads
 * ReplacePolishCharacters, which is instance state, so setting it through replaceAccent also
 * affects later calls.
 */
using zaltelin.Printers.Core.Common;
using zaltelin.Printers.Core.Interfaces.Services;
using zaltelin.Printers.Core.Models;

namespace zaltelin.Printers.EscPos.Services
{
    /// <summary>
    /// Writes a cash payment receipt into DocumentInBytes, using the same chained-buffer helpers as
    /// the other print services.
    /// </summary>
    public class ReceiptPrintService : BasePrintService, IReceiptPrintService
    {
        /// <summary>
        /// Leaves encoding and printer width to the base class's parameterless constructor.
        /// </summary>
        public ReceiptPrintService()
        {
        }

        public ReceiptPrintService(Encodings encoding, int printerWidth) : base(encoding, printerWidth)
        {
        }

        /// <summary>
        /// model.CashReg and model.Business are dereferenced without null checks and must be set;
        /// Contractor may be null. A null replaceAccent keeps the instance's current
        /// ReplacePolishCharacters.
        /// </summary>
        public void LoadDocumentInBytes(CashRegisterDocumentModel model, bool? replaceAccent = default)
        {
            // Either true or false overwrites the flag before any text is built, so the whole
            // receipt uses one setting.
            if (replaceAccent != null)
                ReplacePolishCharacters = (bool)replaceAccent;

            // These setup commands come before the header; text placed above them would print
            // under whatever settings the printer was already in.
            DocumentInBytes = SetEncoding(DocumentInBytes);
            DocumentInBytes = SetLineInch(DocumentInBytes);

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            // The type name goes on the left of the header line and SymfoniaCode on the right.
            // Only the name passes through ReplaceAccent, so the number prints exactly as stored.
            var documentName = model.DocumentType;
            var number = model.SymfoniaCode;
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent(documentName, ReplacePolishCharacters), number, CharCount);
            // Both size and weight go back to normal here, so nothing set for the header carries
            // into the body lines.
            DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            var inCashRegNumber = "Nr wew: ";
            var inCashRegNumberCode = model.CashReg.NumberCode;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, inCashRegNumber + inCashRegNumberCode);

            var docDate = "Data: ";
            // Unlike the other documents, this date also carries a 24-hour time.
            var docDateDate = model.CashReg.Date.ToString("dd-MM-yyyy HH:mm");
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, docDate + docDateDate);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The address line uses Business.Street, whereas the order document reads
            // Company.Address.
            var companyName = model.Business.Name;
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, ReplaceAccent(companyName, ReplacePolishCharacters));

            var companyAddress = model.Business.Street;
            var companyPostCodeCity = model.Business.PostCode + " " + model.Business.City;
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes,
                ReplaceAccent(companyAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(companyPostCodeCity, ReplacePolishCharacters));

            var companyNipNip = "NIP: ";
            var companyNipNip2 = model.Business.NIP;
            // Gives the same text as plain concatenation: "NIP: " followed by the number.
            var companyNipNip3 = string.Format("{0}{1}", companyNipNip, companyNipNip2);
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes,
                companyNipNip3);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The label goes through ReplaceAccent because it contains a Polish letter.
            var buyerName = "Płatnik: ";
            var buyerName2 = model.Contractor?.Name;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(buyerName, ReplacePolishCharacters) + ReplaceAccent(buyerName2, ReplacePolishCharacters));

            // Street, house number and apartment number combine as in the order document, so
            // "Polna", "3" and an empty apartment give "Polna 3".
            var buyerPostAddress = model.Contractor?.Street;
            if (!string.IsNullOrEmpty(model.Contractor?.HouseNumber))
                buyerPostAddress += " " + model.Contractor?.HouseNumber;
            if (!string.IsNullOrEmpty(model.Contractor?.ApartmentNumber))
                buyerPostAddress += "/" + model.Contractor?.ApartmentNumber;

            var buyerPostCodeCity = model.Contractor?.PostCode + " " + model.Contractor?.City;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes,
                ReplaceAccent(buyerPostAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(buyerPostCodeCity, ReplacePolishCharacters));

            // With no contractor, concatenating the null NIP leaves just "NIP: ", which still
            // prints bold.
            var buyerNipNip = "NIP: ";
            var buyerNipNip2 = model.Contractor?.NIP;
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, buyerNipNip + buyerNipNip2);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "ROZLICZENIA", string.Empty, CharCount);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            // With no invoice list, the "ROZLICZENIA" heading still prints, just without rows.
            if (model.InvoicesList != null)
                foreach (var invoice in model.InvoicesList)
                {
                    // Rows keep the list's order. A null element in InvoicesList throws here
                    // because invoice is dereferenced without a check.
                    var name = invoice.Name;
                    var value = DecimalToString(invoice.Value);
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent(name, ReplacePolishCharacters), value, CharCount);
                }

            // This feed separates the settlement rows from the balance and payment lines, whether
            // or not any rows printed.
            DocumentInBytes = LineFeed(DocumentInBytes, 1);

            // The sign of OverPay picks the caption. -12.50 prints under "POZOSTAŁO" as 12.50, and
            // 12.50 prints under "NADPŁATA" as 12.50. Exactly zero prints neither line.
            if (model.OverPay < 0)
            {
                // Multiplying by -1 prints the magnitude, since the caption already says the sum
                // is outstanding.
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("POZOSTAŁO", ReplacePolishCharacters), DecimalToString(model.OverPay * -1), CharCount);
                // Each branch adds its own feed, so a zero OverPay skips the blank line as well as
                // the caption.
                DocumentInBytes = LineFeed(DocumentInBytes, 1);

            }
            else if (model.OverPay > 0)
            {
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("NADPŁATA", ReplacePolishCharacters), DecimalToString(model.OverPay), CharCount);
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
            }

            // Writes the default currency back into the caller's model.
            if (string.IsNullOrEmpty(model.Currency))
                model.Currency = "PLN";

            // The caption is built only after the currency default, so an empty Currency gives
            // "WPŁATA PLN:" and "EUR" gives "WPŁATA EUR:".
            var nameCost = "WPŁATA " + model.Currency + ":";
            // FullCost prints as supplied; it is not checked against the invoice rows or OverPay.
            var cost = DecimalToString(model.FullCost);

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent(nameCost, ReplacePolishCharacters), cost, CharCount);
            // Size is reset along with weight after this line, as after the header.
            DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            // Printed even when FullCostInWords is empty.
            var name2 = "Słownie:";
            DocumentInBytes = LineFeed(DocumentInBytes, 1);
            // The label has no trailing space, so the words follow the colon directly.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(name2, ReplacePolishCharacters) + ReplaceAccent(model.FullCostInWords, ReplacePolishCharacters));

            // This line, the two feeds and the placeholder together form the signature block for
            // the acknowledgment.
            var textToSign = "Kwotę powyższą otrzymałem";
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(textToSign, ReplacePolishCharacters));
            DocumentInBytes = LineFeed(DocumentInBytes, 2);
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, signaturePlaceholder);

            var issuedBy = "Wystawił:";
            // A missing name or surname still leaves the joining space.
            var issuedBy2 = model.IssuedByName + " " + model.IssuedBySurname;
            // As with the amount in words, the issuer name follows "Wystawił:" with no space
            // between them.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(issuedBy, ReplacePolishCharacters) + ReplaceAccent(issuedBy2, ReplacePolishCharacters));

            DocumentInBytes = LineFeed(DocumentInBytes, 1);
            var cashReportNumber = "Rap. kasowy nr: ";
            var cashReportNumber2 = model.CashReportNumber;
            // The cash report line is optional; the feed after it prints either way.
            if (!string.IsNullOrEmpty(cashReportNumber2))
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, cashReportNumber + cashReportNumber2);
            // Two trailing feeds close the receipt.
            DocumentInBytes = LineFeed(DocumentInBytes, 2);
        }
    }
}

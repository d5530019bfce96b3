/*
 * Turns an OrderModel into an ESC/POS-style byte stream for a receipt printer, building the whole
 * printout in one call to LoadDocumentInBytes. The method works through the base class's helpers,
 * each of which takes the current DocumentInBytes buffer and returns a buffer that is assigned
 * back, so the sequence of calls is the order of the printed sections. The sections are header,
 * dates, seller, buyer, recipient, position table, VAT summary, totals, payment details,
 * signatures and an optional barcode. Text goes through ReplaceAccent under the
 * ReplacePolishCharacters setting held on the instance.
 */
using zaltelin.Printers.Core.Common;
using zaltelin.Printers.Core.Interfaces.Services;
using zaltelin.Printers.Core.Models;
using System;
using System.Linq;

namespace zaltelin.Printers.EscPos.Services
{
    /// <summary>
    /// Order printer built on BasePrintService, which supplies the buffer, the CharCount line
    /// width, the separator and signaturePlaceholder strings, and the formatting helpers used here.
    /// </summary>
    public class OrderPrintService : BasePrintService, IOrderPrintService
    {
        /// <summary>
        /// Leaves encoding and printer width to whatever the base parameterless constructor sets.
        /// </summary>
        public OrderPrintService()
        {
        }

        /// <summary>
        /// Passes encoding and printer width to the base class, which holds them for the formatting
        /// helpers.
        /// </summary>
        public OrderPrintService(Encodings encoding, int printerWidth) : base(encoding, printerWidth)
        {
        }

        /// <summary>
        /// A null replaceAccent keeps the instance's current ReplacePolishCharacters value, so a
        /// value set by an earlier call carries over to later calls.
        /// </summary>
        public void LoadDocumentInBytes(OrderModel model, bool? replaceAccent = default)
        {
            if (replaceAccent != null)
                ReplacePolishCharacters = (bool)replaceAccent;

            // DocumentInBytes is not cleared here, so each call builds on whatever buffer the
            // instance already holds. Encoding and line spacing come first so that they apply to
            // all text after them.
            DocumentInBytes = SetEncoding(DocumentInBytes);
            DocumentInBytes = SetLineInch(DocumentInBytes);

            var docNumber = model.Code;
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            // Header text falls back to the fixed order title when HeaderText is null or empty,
            // and the order code shares the same line through the two-part TextFullLineInBytes
            // over CharCount columns.
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes,
                string.IsNullOrEmpty(model.HeaderText) ? ReplaceAccent("ZAMÓWIENIE", ReplacePolishCharacters) : ReplaceAccent(model.HeaderText, ReplacePolishCharacters),
                docNumber,
                CharCount);

            // Resets size and weight after the bold header so that the body prints in the normal
            // font.
            DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // Dates print as two-digit day, two-digit month and four-digit year joined by dashes;
            // the same format is used for issue, payment and send dates.
            var saleDate = model.SaleDate.ToString("dd-MM-yyyy");
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes,
                ReplaceAccent("Data sprzedaży: ", ReplacePolishCharacters) + saleDate);

            var issueDate = model.IssuedDate.ToString("dd-MM-yyyy");
            // The issue date line appends the contractor's city; with no Contractor the
            // null-conditional passes null to ReplaceAccent.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes,
                "Data wyst.: " + issueDate + ", " + ReplaceAccent(model.Contractor?.City, ReplacePolishCharacters));

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // Company is read without null checks, so the model must carry a Company for the call
            // to complete.
            var sellerName = model.Company.Name;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Sprzedawca:");
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, ReplaceAccent(sellerName, ReplacePolishCharacters));

            var sellerAddress = model.Company.Address;
            var sellerPostCodeCity = model.Company.PostCode + " " + model.Company.City;

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes,
                ReplaceAccent(sellerAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(sellerPostCodeCity, ReplacePolishCharacters));

            var sellerNip = model.Company.NIP;
            var sellerBdo = model.Company.BdoNumber;

            // Bold is switched on only for the seller NIP/BDO line and switched off right after
            // it.
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, "NIP: " + sellerNip + " BDO: " + sellerBdo);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // Buyer fields use null-conditional access, so a missing Contractor gives null parts
            // rather than an exception at these lines.
            var buyerNip = model.Contractor?.NIP;
            var buyerName = model.Contractor?.Name;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Nabywca: " + ReplaceAccent(buyerName, ReplacePolishCharacters));

            // Builds "Street House/Apartment", adding each suffix only when it is non-empty. For
            // example, Street "Long", HouseNumber "12" and ApartmentNumber "4" give "Long 12/4",
            // and an empty house number with apartment "4" gives "Long/4".
            var buyerAddress = model.Contractor?.Street;
            if (!string.IsNullOrEmpty(model.Contractor?.HouseNumber))
                buyerAddress += " " + model.Contractor?.HouseNumber;
            if (!string.IsNullOrEmpty(model.Contractor?.ApartmentNumber))
                buyerAddress += "/" + model.Contractor?.ApartmentNumber;

            // Concatenation treats null as empty, so with no Contractor this yields a single
            // space.
            var buyerPostCodeCity = model.Contractor?.PostCode + " " + model.Contractor?.City;

            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes,
               ReplaceAccent(buyerAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(buyerPostCodeCity, ReplacePolishCharacters));

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, $"NIP: " + buyerNip);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The recipient block mirrors the buyer block, including the same address assembly,
            // but has no NIP line.
            var receiverName = model.Recipient?.Name;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Odbiorca: " + ReplaceAccent(receiverName, ReplacePolishCharacters));

            var receiverAddress = model.Recipient?.Street;
            if (!string.IsNullOrEmpty(model.Recipient?.HouseNumber))
                receiverAddress += " " + model.Recipient?.HouseNumber;
            if (!string.IsNullOrEmpty(model.Recipient?.ApartmentNumber))
                receiverAddress += "/" + model.Recipient?.ApartmentNumber;

            var receiverPostCodeCity = model.Recipient?.PostCode + " " + model.Recipient?.City;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes,
              ReplaceAccent(receiverAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(receiverPostCodeCity, ReplacePolishCharacters));

            string cost = null;
            string costSum = null;

            // IsGross picks the gross or net labels here and the matching price and value fields
            // in the position loop, so header and rows always agree.
            if (model.IsGross)
            {
                cost = "Cena brutto ";
                costSum = "Wart. brutto";
            }
            else
            {
                cost = "Cena netto ";
                costSum = "Wart. netto";
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            // Two header rows describe the layout of each position below: name with VAT code, then
            // quantity and unit price with the line value.
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Nazwa", ReplacePolishCharacters), ReplaceAccent("Stawka Vat", ReplacePolishCharacters), CharCount);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Ilość x " + cost, ReplacePolishCharacters), ReplaceAccent(costSum, ReplacePolishCharacters), CharCount);
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // Position numbers start at 1 and rise by one per position, in list order.
            var index = 1;

            if (model.Positions != null)
            {
                foreach (var document in model.Positions)
                {
                    DocumentInBytes = SetFontTypeBold(DocumentInBytes);
                    // Product is read directly here, so every position must have a Product with a
                    // non-null VatCode; the code is trimmed before printing.
                    var productName = index + ". " + document.Product.Name;
                    DocumentInBytes = TextFullLinePositionInBytes(DocumentInBytes, ReplaceAccent(productName, ReplacePolishCharacters),
                        document.Product.VatCode.Trim(), CharCount);
                    DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

                    // Example: Quantity 2, Unit "szt", gross price 5.50 gives "2 szt x " followed
                    // by DecimalToString of 5.50, with the line value printed on the right.
                    var quantityToString = document.Quantity.ToString() + " " + document.Unit + " x ";
                    var costToString = string.Empty;

                    if (model.IsGross)
                    {
                        quantityToString += DecimalToString(document.GrossPrice);
                        costToString = DecimalToString(document.GrossValue);
                    }
                    else
                    {
                        quantityToString += DecimalToString(document.NetPrice);
                        costToString = DecimalToString(document.NetValue);
                    }
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent(quantityToString, ReplacePolishCharacters), costToString, CharCount);
                    // An empty centered line separates consecutive positions.
                    DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, string.Empty);

                    index++;
                }
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The VAT summary is printed only when Positions is not null; an empty list still
            // prints its heading and the "Razem" row.
            if (model.Positions != null)
            {
                DocumentInBytes = SetFontTypeBold(DocumentInBytes);
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Stawka VAT", ReplaceAccent("Wartość VAT", ReplacePolishCharacters), CharCount);
                DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

                // Groups positions by VAT code, with a missing Product or code grouped under the
                // empty string. Groups are ordered by the first position's Vat rate, highest
                // first, then by code. For example, groups with rates 23 and 8 print 23 first.
                foreach (var item in model.Positions
                    .GroupBy(x => x.Product?.VatCode ?? string.Empty)
                    .OrderByDescending(z => z.FirstOrDefault()?.Product?.Vat ?? 0).ThenBy(c => c.Key))
                {
                    var vatCode = item.Key.Trim();
                    // Each group's VAT is summed from the positions, then rounded to two places
                    // with midpoint away from zero, so 1.005 becomes 1.01.
                    var vatValue = DecimalToString(Math.Round(item.Sum(x => x.VatValue), 2, MidpointRounding.AwayFromZero));
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, vatCode, vatValue, CharCount);
                }

                // The total row prints model.VatValue as given, not the sum of the rounded group
                // rows above it.
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Razem", DecimalToString(model.VatValue), CharCount);
                DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            }

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "RAZEM", string.Empty, CharCount);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            var costNet = DecimalToString(model.NetValue);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Wartość netto", ReplacePolishCharacters), costNet, CharCount);

            var costVat = DecimalToString(model.VatValue);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "PTU", costVat, CharCount);

            var costGross = DecimalToString(model.GrossValue);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Wartość brutto", ReplacePolishCharacters), costGross, CharCount);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, string.Empty);

            // Writes the default currency back into the caller's model, so the model keeps "PLN"
            // after the call.
            if (string.IsNullOrEmpty(model.Currency))
                model.Currency = "PLN";

            var paymentName = "DO ZAPŁATY " + model.Currency + ":";
            // The amount due reuses the already formatted gross value, so it always matches the
            // gross line.
            var paymentValue = costGross;

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent(paymentName, ReplacePolishCharacters), paymentValue, CharCount);
            DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            // The amount in words is printed only when present, after one line feed, with the
            // label and the words joined without a space.
            if (!string.IsNullOrEmpty(model.FullCostInWords))
            {
                var name = "Słownie:";
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(name, ReplacePolishCharacters) + ReplaceAccent(model.FullCostInWords, ReplacePolishCharacters));
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            if (model.SplitPayment)
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent("Mechanizm podzielonej płatności", ReplacePolishCharacters));

            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Płatność: ", ReplacePolishCharacters), ReplaceAccent(model.PaymentForm, ReplacePolishCharacters), CharCount);
            var paymentDate = model.PaymentDate.ToString("dd-MM-yyyy");
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes,
                ReplaceAccent("Termin płatności:", ReplacePolishCharacters), paymentDate, CharCount);

            // Bank name and account are printed only for bank payments, and each line is printed
            // only when its value is non-empty.
            if (model.IsPaymentRegisterBank)
            {
                if (!string.IsNullOrEmpty(model.BankName))
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Nazwa banku: ", ReplaceAccent(model.BankName, ReplacePolishCharacters), CharCount);

                if (!string.IsNullOrEmpty(model.BankAccountNumber))
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Numer rachunku: ", model.BankAccountNumber, CharCount);
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The issuer line, with the SendAt date on the right, is printed only when SendBy is
            // non-empty.
            if (!string.IsNullOrEmpty(model.SendBy))
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Wystawił: ", ReplacePolishCharacters) + ReplaceAccent(model.SendBy, ReplacePolishCharacters),
                    model.SendAt.ToString("dd-MM-yyyy"), CharCount);
            // Two feeds leave room above the signature placeholder, which is followed by the
            // receiver and issuer captions at opposite ends of the line.
            DocumentInBytes = LineFeed(DocumentInBytes, 2);
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, signaturePlaceholder);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Odebrał", ReplacePolishCharacters), ReplaceAccent("Wystawił", ReplacePolishCharacters), CharCount);

            DocumentInBytes = LineFeed(DocumentInBytes, 1);
            if (!string.IsNullOrEmpty(model.AdditionalDescription))
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(model.AdditionalDescription, ReplacePolishCharacters));
            // A barcode holding the decimal Id is printed only for a positive Id.
            if (model.Id > 0)
            {
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
                DocumentInBytes = BarCodeInBytes(DocumentInBytes, model.Id.ToString());
            }
            // Trailing feeds move the last printed content past the print head.
            DocumentInBytes = LineFeed(DocumentInBytes, 2);
        }
    }
}

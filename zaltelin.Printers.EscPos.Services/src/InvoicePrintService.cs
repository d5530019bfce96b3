/*
 * Builds the byte content of a Polish VAT invoice printout for an ESC/POS receipt printer from an
 * InvoiceFullModel. It relies on BasePrintService for formatting. Each helper takes the current
 * DocumentInBytes buffer, adds text, alignment or font commands, and returns the buffer that is
 * stored back, so output order is the call order. The single public method walks the invoice top
 * to bottom: header (with or without KSeF data), dates, seller, buyer, recipient, line items, VAT
 * summary, totals, payment details, signatures, and optional QR code and barcode.
 */
using zaltelin.Printers.Core.Interfaces.Services;
using zaltelin.Printers.Core.Models;
using System;
using System.Linq;
using zaltelin.Printers.Core.Common;

namespace zaltelin.Printers.EscPos.Services
{
    /// <summary>
    /// Adds only invoice layout; encoding, width, separators and byte-building helpers come from
    /// BasePrintService.
    /// </summary>
    public class InvoicePrintService : BasePrintService, IInvoicePrintService
    {
        /// <summary>
        /// Leaves encoding and printer width to the base class's own defaults.
        /// </summary>
        public InvoicePrintService() : base()
        {
        }

        /// <summary>
        /// Forwards encoding and printer width to the base class, where CharCount, the column width
        /// used for every full-line row below, is presumably set.
        /// </summary>
        public InvoicePrintService(Encodings encoding, int printerWidth) : base(encoding, printerWidth)
        {
        }

        /// <summary>
        /// Fills DocumentInBytes with the whole invoice in one pass. It starts from whatever the
        /// buffer already holds, because nothing here clears it. It also sets model.Currency to
        /// "PLN" when the currency is empty, so the caller's model is changed.
        /// </summary>
        public void LoadDocumentInBytes(InvoiceFullModel model, bool? replaceAccent = null)
        {
            // A null argument keeps the current ReplacePolishCharacters setting. A value
            // overwrites the property, so it also applies to later calls on the same instance.
            if(replaceAccent != null)
            {
                ReplacePolishCharacters = replaceAccent.Value;
            }

            // Encoding and line spacing are set before any text so that every following line uses
            // them.
            DocumentInBytes = SetEncoding(DocumentInBytes);
            DocumentInBytes = SetLineInch(DocumentInBytes);
            // Bold starts here and stays on through the OFFLINE header lines, which never switch
            // it off before the font reset.
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);

            string documentNumber = model.Code;
            string receiptNumber = model.ReceiptNumber;

            // KSeF QR Code support
            // Print: "POTWIERDZENIE TRANSAKCJI DO FAKTURY NR. xxx" + QR when KSeF context exists
            if (!string.IsNullOrWhiteSpace(model.KSeFDocumentQRLink))
            {
                // A QR link without a KSeF number is printed as an OFFLINE confirmation: it shows
                // the document number but no KSeF number or date.
                if (string.IsNullOrWhiteSpace(model.KSeFNumber))
                {
                    // OFFLINE mode - no KSeF number yet
                    DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, "POTWIERDZENIE TRANSAKCJI");
                    // The document number is concatenated as-is, so a null Code prints an empty
                    // number after the label.
                    DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, "DO FAKTURY NR. " + documentNumber);
                    DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, "- DOKUMENT JESZCZE NIE JEST W KSeF");
                    // Size and type are reset after the header so the body is never printed in the
                    // header font.
                    DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
                    DocumentInBytes = SetFontTypeNormal(DocumentInBytes);
                }
                else
                {
                    // KSeF confirmed - print header and KSeF data
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "FAKTURA VAT", documentNumber, CharCount);
                    DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
                    DocumentInBytes = SetFontTypeNormal(DocumentInBytes);
                    DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

                    // KSeF confirmation details
                    DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, $"Nr.KSeF: {model.KSeFNumber}");
                    // The `dd-MM-yyyy` format gives a two-digit day and month and a four-digit
                    // year joined by hyphens. The same pattern is used for every date on the
                    // printout.
                    DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, $"Data KSeF: {model.KSeFIssueDate:dd-MM-yyyy}");
                }
                // Both KSeF branches end with this separator, so only the standard header needs
                // its own separator.
                DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            }
            else
            {
                // No KSeF context - standard header
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "FAKTURA VAT", documentNumber, CharCount);
                DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
                DocumentInBytes = SetFontTypeNormal(DocumentInBytes);
                DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            }

            string saleDate = model.SaleDate.ToString("dd-MM-yyyy");
            // Only the label goes through ReplaceAccent; the formatted date is plain ASCII and is
            // added afterwards.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent($"Data sprzedaży: ", ReplacePolishCharacters) + saleDate);
            string issuedDate = model.IssuedDate.ToString("dd-MM-yyyy");
            // The issue place is the buyer's city, read through Contractor?., so a missing
            // contractor does not throw at this point.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Data wyst.: " + issuedDate + ", " + ReplaceAccent(model.Contractor?.City, ReplacePolishCharacters));

            if(!string.IsNullOrEmpty(receiptNumber))
            {
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, $"Nr. Paragonu: {receiptNumber}");
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            string sellerName = model.Company.Name;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Sprzedawca:");
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, ReplaceAccent(sellerName, ReplacePolishCharacters));
            // This "NIP: " prefix is reused for the buyer's tax number further down.
            string sellerNIP = "NIP: ";
            string sellerAddress = model.Company.Address;
            string sellerPostAndCity = model.Company.PostCode + " " + model.Company.City;
            // Seller address and postcode/city are accent-processed separately and joined with ",
            // " on one centred line.
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, ReplaceAccent(sellerAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(sellerPostAndCity, ReplacePolishCharacters));

            // Seller NIP - bold for tax identification
            string sellerNIPValue = model.Company.NIP;

            // Seller BDO - bold for BDO registration number
            string sellerBDONumber = model.Company.BdoNumber;

            // Bold is switched on only around the NIP/BDO line and is turned off right after it.
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, sellerNIP + sellerNIPValue + " BDO: " + sellerBDONumber);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            string buyerName = model.Contractor?.Name;

            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Nabywca: " + ReplaceAccent(buyerName, ReplacePolishCharacters));

            string buyerAddress = model.Contractor?.Street;
            if(!string.IsNullOrEmpty(model.Contractor?.HouseNumber))
            {
                // Buyer street is extended step by step. Street "Long", house "5" and apartment
                // "12" give "Long 5/12". With an empty house number the result is "Long/12".
                buyerAddress = buyerAddress + " " + model.Contractor?.HouseNumber;
            }

            if(!string.IsNullOrEmpty(model.Contractor?.ApartmentNumber))
            {
                buyerAddress = buyerAddress + "/" + model.Contractor?.ApartmentNumber;
            }

            // String concatenation treats null parts as empty, so a missing contractor yields just
            // " " here instead of an exception.
            string buyerPostAndCity = model.Contractor?.PostCode + " " + model.Contractor?.City;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(buyerAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(buyerPostAndCity, ReplacePolishCharacters));

            string buyerNIPValue = model.Contractor?.NIP;
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            // The buyer line reuses the seller's "NIP: " prefix, followed by the contractor's NIP,
            // or nothing if that is null.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, sellerNIP + buyerNIPValue);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);


            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            string recipientName = model.Recipient?.Name;

            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Odbiorca: " + ReplaceAccent(recipientName, ReplacePolishCharacters));

            string recipientAddress = model.Recipient?.Street;
            if (!string.IsNullOrEmpty(model.Recipient?.HouseNumber))
            {
                // The recipient address follows the same street, house and "/apartment" rules as
                // the buyer address.
                recipientAddress = recipientAddress + " " + model.Recipient?.HouseNumber;
            }

            if (!string.IsNullOrEmpty(model.Recipient?.ApartmentNumber))
            {
                recipientAddress = recipientAddress + "/" + model.Recipient?.ApartmentNumber;
            }

            string recipientPostAndCity = model.Recipient?.PostCode + " " + model.Recipient?.City;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(recipientAddress, ReplacePolishCharacters) + ", " + ReplaceAccent(recipientPostAndCity, ReplacePolishCharacters));

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            
            string gross = null;
            string grossLabel = null;

            // IsGross picks the column labels here and, inside the item loop, which price and
            // value fields are printed, so headers and figures always match.
            if(model.IsGross)
            {
                gross = "Cena brutto ";
                grossLabel = "Wart. brutto";
            }
            else
            {
                gross = "Cena netto ";
                grossLabel = "Wart. netto";
            }
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Nazwa", ReplacePolishCharacters), ReplaceAccent("Stawka Vat", ReplacePolishCharacters), CharCount);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Ilość x " + gross, ReplacePolishCharacters), ReplaceAccent(grossLabel, ReplacePolishCharacters), CharCount);
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // Item numbering starts at 1 and advances once per position.
            int i = 1;

            if(model.Positions != null)
            {
                foreach(var position in model.Positions)
                {
                    DocumentInBytes = SetFontTypeBold(DocumentInBytes);

                    string productName = i + ". " + position.Product.Name;
                    // A bold item line prints the number and product name on the left and the
                    // trimmed VAT code on the right.
                    DocumentInBytes = TextFullLinePositionInBytes(DocumentInBytes, ReplaceAccent(productName, ReplacePolishCharacters), position.Product.VatCode.Trim(), CharCount);

                    DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

                    // The quantity and unit are followed by " x " and the unit price, for example
                    // "2 szt x " followed by the formatted GrossPrice. The line value goes in the
                    // right column.
                    string quantity = position.Quantity.ToString() + " " + position.Unit + " x ";
                    string priceValue = string.Empty;
                    if(model.IsGross)
                    {
                        quantity += DecimalToString(position.GrossPrice);
                        priceValue = DecimalToString(position.GrossValue);
                    }
                    else
                    {
                        quantity += DecimalToString(position.NetPrice);
                        priceValue = DecimalToString(position.NetValue);
                    }

                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent(quantity, ReplacePolishCharacters), priceValue, CharCount);
                    // Printing an empty centred line leaves a blank line between items.
                    DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, string.Empty);

                    i++;
                }
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The VAT summary appears only when a positions list exists; a null list skips the
            // summary and its separator.
            if(model.Positions != null)
            {
                DocumentInBytes = SetFontTypeBold(DocumentInBytes);
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Stawka VAT", ReplaceAccent("Wartość VAT", ReplacePolishCharacters), CharCount);
                DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

                // Positions are grouped by VAT code, with an empty key when Product is null.
                // Groups are ordered by the Vat of their first position, highest first, then by
                // code text, so a 23 rate group prints before an 8 rate group.
                foreach(var positionVat in model.Positions.GroupBy(x => x.Product?.VatCode ?? string.Empty).OrderByDescending(z => z.FirstOrDefault()?.Product?.Vat ?? default).ThenBy(c => c.Key))
                {
                    string vatCode = positionVat.Key.Trim();
                    // Each group's VatValue sum is rounded to two decimals, with halves going away
                    // from zero: 1.005 becomes 1.01 and -1.005 becomes -1.01.
                    string vatValue = DecimalToString(Math.Round(positionVat.Sum(x => x.VatValue), 2, MidpointRounding.AwayFromZero));

                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, vatCode, vatValue, CharCount);
                }

                // The "Razem" row prints model.VatValue, not the sum of the rounded group rows, so
                // the two can differ by rounding.
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Razem", DecimalToString(model.VatValue), CharCount);
                DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            }

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "RAZEM", string.Empty, CharCount);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            string netValue = DecimalToString(model.NetValue);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Wartość netto", ReplacePolishCharacters), netValue, CharCount);

            // PTU repeats model.VatValue, the same figure as the VAT summary total.
            string ptuValue = DecimalToString(model.VatValue);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "PTU", ptuValue, CharCount);

            string grossValue = DecimalToString(model.GrossValue);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Wartość brutto", ReplacePolishCharacters), grossValue, CharCount);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, string.Empty);

            // Ensure currency is set, default to PLN
            if(string.IsNullOrEmpty(model.Currency))
            {
                model.Currency = "PLN";
            }

            string toPay = "DO ZAPŁATY " + model.Currency + ":";
            // The amount due is always the gross total, regardless of SettledAmount or LeftToPay.
            string toPayValue = grossValue;

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent(toPay, ReplacePolishCharacters), toPayValue, CharCount);
            DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            // The amount in words is printed only when provided, after one blank line.
            if (!string.IsNullOrEmpty(model.FullCostInWords))
            {
                string inWords = "Słownie:";
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(inWords, ReplacePolishCharacters) + ReplaceAccent(model.FullCostInWords, ReplacePolishCharacters));
            }
            // The paid and remaining lines print only for positive amounts.
            if (model.SettledAmount > decimal.Zero)
            {
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("ZAPŁACONO:", ReplacePolishCharacters), DecimalToString(model.SettledAmount), CharCount);
            }
            if (model.LeftToPay > decimal.Zero)
            {
                // One blank line separates this block from the totals. If a paid line was printed
                // it already added that line. Settled 0 and left 100 gives a line feed then the
                // remaining line. Settled 50 and left 50 gives a line feed, the paid line, then
                // the remaining line directly.
                if (model.SettledAmount <= decimal.Zero)
                {
                    DocumentInBytes = LineFeed(DocumentInBytes, 1);
                }
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("POZOSTAŁO DO ZAPŁATY:", ReplacePolishCharacters), DecimalToString(model.LeftToPay), CharCount);
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // A split-payment flag adds a single notice line before the payment method.
            if(model.SplitPayment)
            {
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent("Mechanizm podzielonej płatności", ReplacePolishCharacters));
            }

            // Payment method
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Płatność: ", ReplacePolishCharacters), ReplaceAccent(model.PaymentForm, ReplacePolishCharacters), CharCount);

            string paymentDate = model.PaymentDate.ToString("dd-MM-yyyy");

            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Termin płatności:", ReplacePolishCharacters), paymentDate, CharCount);

            // Bank name and account number print only when the bank flag is set, and each is
            // skipped when empty.
            if(model.IsPaymentRegisterBank)
            {
                if(!string.IsNullOrEmpty(model.BankName))
                {
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Nazwa banku: ", ReplaceAccent(model.BankName, ReplacePolishCharacters), CharCount);
                }

                if(!string.IsNullOrEmpty(model.BankAccountNumber))
                {
                    DocumentInBytes = TextFullLineInBytes(DocumentInBytes, "Numer rachunku: ", model.BankAccountNumber, CharCount);
                }
            }

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The issuer line appears only when SendBy is set, with SendAt in the right column.
            if(!string.IsNullOrEmpty(model.SendBy))
            {
                string sendBy = model.SendAt.ToString("dd-MM-yyyy");
                DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Wystawił: ", ReplacePolishCharacters) + ReplaceAccent(model.SendBy, ReplacePolishCharacters), sendBy, CharCount);
            }

            DocumentInBytes = LineFeed(DocumentInBytes, 2);
            // Two blank lines leave room above the signature placeholder. The "Odebrał"/"Wystawił"
            // labels go under its two ends.
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, signaturePlaceholder);
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Odebrał", ReplacePolishCharacters), ReplaceAccent("Wystawił", ReplacePolishCharacters), CharCount);

            DocumentInBytes = LineFeed(DocumentInBytes, 1);

            if (!string.IsNullOrEmpty(model.AdditionalDescription))
            {
                DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, ReplaceAccent(model.AdditionalDescription, ReplacePolishCharacters));
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
            }

            // Use actual KSeF number or "OFFLINE" when not available
            string qrCodeDescription = string.IsNullOrWhiteSpace(model.KSeFNumber) ? "OFFLINE" : model.KSeFNumber;

            // Add QR Code if KSeF link is available
            if (!string.IsNullOrWhiteSpace(model.KSeFDocumentQRLink))
            {
                DocumentInBytes = QRCodeInBytes(DocumentInBytes, model.KSeFDocumentQRLink, qrCodeDescription);
            }

            // A barcode of the numeric Id is added only for positive Ids.
            if (model.Id > 0)
            {
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
                DocumentInBytes = BarCodeInBytes(DocumentInBytes, model.Id.ToString());
            }

            // Two final line feeds end the document.
            DocumentInBytes = LineFeed(DocumentInBytes, 2);
        }
    }
}

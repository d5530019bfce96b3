/*
 * Builds a goods-issue slip by passing DocumentInBytes through the base helpers in print order. It
 * starts with printer setup, a bold title with the document code, issue and operation dates, the
 * warehouse and the receiving contractor. Then comes one bold line per position, holding its
 * number, name, quantity and unit. Issuer and receiver lines, a closing statement and, for a
 * positive Id, a barcode follow. As in the other print services, the buffer is not emptied first,
 * and the ReplacePolishCharacters flag set from replaceAccent stays on the instance for later
 * calls.
 */
using zaltelin.Printers.Core.Common;
using zaltelin.Printers.Core.Interfaces.Services;
using zaltelin.Printers.Core.Models;

namespace zaltelin.Printers.EscPos.Services
{
    /// <summary>
    /// Writes a goods-issue slip into DocumentInBytes. It carries names and quantities only, with
    /// no prices or VAT.
    /// </summary>
    public class WarehouseDocumentPrintService : BasePrintService, IWarehouseDocumentPrintService
    {
        /// <summary>
        /// Leaves encoding and printer width to the base class's parameterless constructor.
        /// </summary>
        public WarehouseDocumentPrintService()
        {
        }

        public WarehouseDocumentPrintService(Encodings encoding, int printerWidth) : base(encoding, printerWidth)
        {
        }

        /// <summary>
        /// Each position's Product must be non-null; Contractor may be null. A null replaceAccent
        /// keeps the instance's current ReplacePolishCharacters.
        /// </summary>
        public void LoadDocumentInBytes(WarehouseDocumentPrintModel model, bool? replaceAccent = default)
        {
            // Any non-null value, false included, replaces the flag before the title is built.
            if (replaceAccent != null)
                ReplacePolishCharacters = (bool)replaceAccent;

            DocumentInBytes = SetEncoding(DocumentInBytes);
            DocumentInBytes = SetLineInch(DocumentInBytes);

            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            var docNumber = model.Code;
            // A null or empty HeaderText falls back to the default title. Either way the title
            // passes through ReplaceAccent, while Code prints unchanged on the right.
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes,
                string.IsNullOrEmpty(model.HeaderText) ? ReplaceAccent("WYDANIE Z MAGAZYNU", ReplacePolishCharacters) : ReplaceAccent(model.HeaderText, ReplacePolishCharacters),
                docNumber, CharCount);
            // Size and weight both return to normal so the title's settings do not reach the dates
            // below.
            DocumentInBytes = SetFontSizeNormal(DocumentInBytes);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // Both dates print as two-digit day and month and four-digit year with no time, unlike
            // the receipt.
            var issueDate = model.IssuedDate.ToString("dd-MM-yyyy");
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Data wyst.: " + issueDate);
            var opDate = model.OperationDate.ToString("dd-MM-yyyy");
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Data operacji: " + opDate);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // warehouseNip holds only the "NIP: " label. It prefixes the contractor's NIP further
            // down, not a warehouse number.
            var warehouseNip = "NIP: ";
            var warehouseNip2 = model.WarehouseCode;
            var warehouseNipName = model.WarehouseName;

            // Code and name are joined by ", " even if one of them is empty.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes,
                "Kod i Nazwa mag.: " + ReplaceAccent(warehouseNip2, ReplacePolishCharacters) + ", " + ReplaceAccent(warehouseNipName, ReplacePolishCharacters));

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            var buyerName = model.Contractor?.Name;
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, "Odbiorca: " + ReplaceAccent(buyerName, ReplacePolishCharacters));

            var buyerPostAdress = model.Contractor?.Street;
            // This branch runs only when Contractor is non-null, because a null Contractor makes
            // the test above see null.
            if (!string.IsNullOrEmpty(model.Contractor?.HouseNumber))
                buyerPostAdress += " " + model?.Contractor.HouseNumber;
            if (!string.IsNullOrEmpty(model.Contractor?.ApartmentNumber))
                buyerPostAdress += "/" + model.Contractor?.ApartmentNumber;

            var buyerPostCodeCity = model.Contractor?.PostCode + " " + model.Contractor?.City;
            // Postcode and city come before the street here, the reverse of the order and receipt
            // documents.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes,
                ReplaceAccent(buyerPostCodeCity, ReplacePolishCharacters) + ", " + ReplaceAccent(buyerPostAdress, ReplacePolishCharacters));

            var buyerNip2 = model.Contractor?.NIP;
            DocumentInBytes = SetFontTypeBold(DocumentInBytes);
            // With no contractor this prints only "NIP: " in bold, since the null NIP concatenates
            // as empty.
            DocumentInBytes = TextLeftAlignInBytes(DocumentInBytes, warehouseNip + buyerNip2);
            DocumentInBytes = SetFontTypeNormal(DocumentInBytes);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // The right caption "x Ilość" heads the " x quantity unit" text that each item puts on
            // its name line.
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Nazwa", ReplacePolishCharacters),
                ReplaceAccent("x Ilość", ReplacePolishCharacters), CharCount);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);

            // Numbering starts at 1 and follows Positions. A null list prints no rows, but the
            // column header and the separators around it still print.
            var index = 1;
            if (model.Positions != null)
            {
                foreach (var document in model.Positions)
                {
                    DocumentInBytes = SetFontTypeBold(DocumentInBytes);
                    // Product is dereferenced without a check, so a position with a null Product
                    // throws here.
                    var productName = index + ". " + document.Product.Name;
                    // Quantity and unit share the bold name line: "1. " plus the name on the left,
                    // " x 3 kg" on the right.
                    var quantityToString = " x " + document.Quantity.ToString() + " " + document.Unit;
                    DocumentInBytes = TextFullLinePositionInBytes(DocumentInBytes,
                        ReplaceAccent(productName, ReplacePolishCharacters), quantityToString, CharCount);
                    DocumentInBytes = SetFontTypeNormal(DocumentInBytes);
                    // A blank centred line follows each item.
                    DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, string.Empty);

                    index++;
                }
            }

            // This feed prints even when no positions were listed.
            DocumentInBytes = LineFeed(DocumentInBytes, 1);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            // Issuer name and surname join with a space, and the result goes on the right of a
            // full line rather than directly after the label.
            var issuePerson = model.IssuePersonName + " " + model.IssuePersonSurname;
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes, ReplaceAccent("Wystawił:", ReplacePolishCharacters), ReplaceAccent(issuePerson, ReplacePolishCharacters), CharCount);

            DocumentInBytes = LineFeed(DocumentInBytes, 2);

            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes, separator);
            // The receiver line carries only its label, with an empty right side.
            DocumentInBytes = TextFullLineInBytes(DocumentInBytes,
                ReplaceAccent("Przyjął:", ReplacePolishCharacters), "", CharCount);

            DocumentInBytes = LineFeed(DocumentInBytes, 1);

            // The closing statement goes through ReplaceAccent because it contains Polish letters.
            DocumentInBytes = TextCenterAlignInBytes(DocumentInBytes,
                ReplaceAccent("Przyjęcie niniejszej WZ jest równoznaczne z odbiorem towaru bez zastrzeżeń", ReplacePolishCharacters));

            // Only a positive Id produces a barcode; zero or negative prints none.
            if (model.Id > 0)
            {
                DocumentInBytes = LineFeed(DocumentInBytes, 1);
                // The barcode data is Id in its decimal string form; for example, 1234 encodes
                // "1234".
                DocumentInBytes = BarCodeInBytes(DocumentInBytes, model.Id.ToString());
            }
            // Two feeds end the slip whether or not a barcode printed.
            DocumentInBytes = LineFeed(DocumentInBytes, 2);
        }
    }
}

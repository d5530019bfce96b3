/*
 * Binds to a printer service over Android IPC, turns one of four document models into a JSON print
 * template, and sends it, turning callbacks into awaited results. Initialize subscribes to the
 * binding and printer listener events, starts the bind and polls the isBinded flag, which only the
 * bind event sets. PrintDocument resets the shared isPrinted and printerError fields, builds the
 * JSON, calls Print on the bound interface and polls isPrinted, which the success and error
 * callbacks set. Initialize has to have bound first: until the bind event stores
 * printerApiInterface, Print is skipped and the wait ends in "TIMEOUT". Close unbinds and releases
 * the client.
 */
using Android.Graphics;
using Android.OS;
using zaltelin.Mobile.Printers.Lantevan.Core.Helpers;
using zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;
using zaltelin.Mobile.Printers.Lantevan.Core.Models;
using zaltelin.Mobile.Printers.Lantevan.Core.Models.Models;
using zaltelin.Mobile.Printers.Lantevan.Droid.Interface;
using PL.Lantevan.Ipc.Bridge;
using PL.Lantevan.Ipc.Printer;
using PL.Lantevan.Ipc.Printer.Callback;
using PL.Lantevan.Ipc.Printer.Model;
using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;

namespace zaltelin.Mobile.Printers.Lantevan.Droid.Services
{

    /// <summary>
    /// Implements IJalreraPrinterService by pairing the IPC client with two listener objects whose
    /// events drive the private flags.
    /// </summary>
    public class JalreraPrinterService : IJalreraPrinterService
    {
        /// <summary>
        /// Limit in milliseconds for both polling loops. They step by 200 ms, so a wait gives up
        /// after 50 delays, about ten seconds.
        /// </summary>
        private const int TIMEOUT = 10000;
        /// <summary>
        /// Characters per small-font line. CreatePositionForDocument uses it to fit a name and a
        /// right-hand code onto one line.
        /// </summary>
        private const int CHAR_SMALL_LINES = 42;
        /// <summary>
        /// Raises the bind and unbind events. Initialize also passes it to the client as its
        /// IBindCallback, so its runtime object must implement that interface.
        /// </summary>
        private readonly IBindingListener bindingListener;
        /// <summary>
        /// Raises the success and error events for a print job. PrintDocument passes it as the
        /// IPrinterApiCallback, so it must implement that interface too.
        /// </summary>
        private readonly IPrinterListener printerListener;
        /// <summary>
        /// Created in Initialize. It stays null before that, which is why Close reaches it only
        /// through null-conditional calls.
        /// </summary>
        private ILantevanBridge printerApiClient = null;
        /// <summary>
        /// AIDL proxy to the printer. The bind event sets it and the unbind event clears it; while
        /// it is null, PrintDocument sends nothing.
        /// </summary>
        private IPrinterApiInterface printerApiInterface = null;
        /// <summary>
        /// Set only by the bind event and never cleared here. Initialize polls it to know the
        /// connection is ready.
        /// </summary>
        private bool isBinded = false;
        /// <summary>
        /// Completion flag for the current print job. PrintDocument resets it, and either printer
        /// callback sets it to end the wait.
        /// </summary>
        private bool isPrinted = false;
        /// <summary>
        /// The printer's error for the current job; null while none has been reported.
        /// </summary>
        private PrinterErrorIpcResponse printerError = null;

        /// <summary>
        /// Only stores the listeners. Subscribing to their events and binding are left to
        /// Initialize.
        /// </summary>
        public JalreraPrinterService(IBindingListener bindingListener, IPrinterListener printerListener)
        {
            this.bindingListener = bindingListener;
            this.printerListener = printerListener;
        }

        /// <summary>
        /// Subscribes to the listener events, then starts an asynchronous bind and polls until the
        /// bind event reports it. Returns a failed "TIMEOUT" result if that takes longer than
        /// TIMEOUT.
        /// </summary>
        public async Task<ResponseModel> Initialize()
        {
            try
            {
                // Builds the IPC client from the current application context. This must come
                // before the callback is set and Bind is called.
                printerApiClient = PrinterApi.Instance.Build(Microsoft.Maui.ApplicationModel.Platform.AppContext);
                // The handlers are attached before Bind so that a bind event arriving at once is
                // not missed.
                bindingListener.OnBindEvent += JalreraPrinterService_OnBindEvent;
                bindingListener.OnUnBindEvent += JalreraPrinterService_OnUnBindEvent;
                printerListener.OnSuccessEvent += JalreraPrinterService_OnSuccessEvent;
                printerListener.OnErrorEvent += JalreraPrinterService_OnErrorEvent;

                // An InvalidCastException here, when the listener does not implement
                // IBindCallback, is caught below and returned as a failed result.
                printerApiClient.BindCallback = (IBindCallback)bindingListener;
                printerApiClient.Bind();

                // Elapsed-time counter. Example: after 50 rounds of 200 ms it reaches 10000,
                // equals TIMEOUT, and the loop returns "TIMEOUT".
                int time = 0;
                while (!isBinded)
                {
                    if (time >= TIMEOUT)
                    {
                        return new ResponseModel { Message = "TIMEOUT", Succeed = false };
                    }
                    await Task.Delay(200);
                    time += 200;
                }

                // The loop only exits when isBinded is true, so a result from here always reports
                // success.
                return new ResponseModel { Message = string.Empty, Succeed = this.isBinded };
            }
            catch (Exception ex)
            {
                return new ResponseModel { Message = ex.Message, Succeed = false };
            }
        }

        /// <summary>
        /// Unbinds and releases on a thread-pool thread. The null-conditional calls make Close
        /// harmless before Initialize has created the client.
        /// </summary>
        public async Task<ResponseModel> Close()
        {
            try
            {
                await Task.Run(() =>
                {
                    // Unbind comes before Release, so the connection is closed while the client
                    // still exists.
                    printerApiClient?.UnBind();
                    printerApiClient?.Release();
                });

                // Any exception from either call falls through to the catch and becomes a failed
                // result carrying its message.
                return new ResponseModel { Message = string.Empty, Succeed = true };
            }
            catch (Exception ex)
            {
                return new ResponseModel { Message = ex.Message, Succeed = false };
            }
        }

        #region Print Methods

        /// <summary>
        /// Picks a layout by runtime type, sends the JSON and waits up to TIMEOUT for a callback. A
        /// printer error also ends the wait, and comes back as a failed result with its message.
        /// </summary>
        public async Task<ResponseModel> PrintDocument(IPrintableDocument printableDocument)
        {
            try
            {
                // If the runtime type matches none of the four models below, the JSON stays empty
                // and is still handed to Print.
                string json = string.Empty;
                // Both fields are reset before sending, so a callback left over from an earlier
                // job cannot end this wait early or fail it.
                isPrinted = false;
                printerError = null;

                if (printableDocument is OrderModel order && order is not null)
                {
                    json = CreateOrder(order);
                }
                else if (printableDocument is InvoiceFullModel document && document is not null)
                {
                    json = CreateInvoice(document);
                }
                else if (printableDocument is CashRegisterDocumentModel payment && payment is not null)
                {
                    json = CreatePayment(payment);
                }
                else if (printableDocument is WarehouseDocumentPrintModel wz && wz is not null)
                {
                    json = CreateWarehouseDocument(wz);
                }

                // With no bound interface, the null-conditional call sends nothing, and the loop
                // below runs until "TIMEOUT".
                printerApiInterface?.Print(json, (IPrinterApiCallback)printerListener);
                int time = 0;
                while (!isPrinted)
                {
                    if (time >= TIMEOUT)
                    {
                        return new ResponseModel { Message = "TIMEOUT", Succeed = false };
                    }
                    await Task.Delay(200);
                    time += 200;
                }
                // The error handler stores the error before it sets isPrinted, so by the time the
                // loop exits the error is visible here and the job reports as failed.
                if (printerError is not null)
                {
                    return new ResponseModel { Message = printerError.Message, Succeed = false };
                }
                return new ResponseModel { Message = string.Empty, Succeed = true };
            }
            catch (Exception ex)
            {
                return new ResponseModel { Message = ex.Message, Succeed = false };
            }
        }

        /// <summary>
        /// Lays out one position as small lines: the name on the left and a short code on the
        /// right, such as a VAT code or a quantity. When the helper reports no room for padding,
        /// the name is split across lines and the code goes on the first line after three spaces.
        /// </summary>
        private static SmallLinesElement CreatePositionForDocument(string productName, string vatCode)
        {
            List<string> lines = new();
            string content = string.Empty;
            int spaceCount = Helpers.CalculateSpaceCount(CHAR_SMALL_LINES, productName, vatCode);
            // A positive count means the name and the code fit on one line, with that many spaces
            // padding between them.
            if (spaceCount > 0)
            {
                content = $"{productName}{Helpers.GetSpaceFill(spaceCount)}{vatCode}";
                lines.Add(content);
            }
            else
            {
                // The code needs its own length plus the three separating spaces. Example: "23%"
                // gives vatWidth 6, leaving 42 - 6 = 36 characters for each chunk of the name.
                int vatWidth = vatCode.Length + 3;
                int maxProductNameWidth = CHAR_SMALL_LINES - vatWidth;
                List<string> productNameList = Helpers.SplitString(productName, maxProductNameWidth);
                bool isFirst = true;
                foreach (string product in productNameList)
                {
                    if (isFirst)
                    {
                        // A 36-character chunk, three spaces and "23%" make exactly 42 characters.
                        // Later chunks go on their own lines without the code.
                        content = product + "   " + vatCode;
                        lines.Add(content);
                        isFirst = false;
                    }
                    else
                    {
                        lines.Add(product);
                    }
                }
            }

            // All the lines go into one left-aligned element, so a wrapped position stays together
            // in the template.
            return new SmallLinesElement(lines, Align.Left);
        }


        /// <summary>
        /// Builds the order printout as a JSON template. It covers the header and dates, seller,
        /// buyer and recipient blocks, one or more lines per position, a VAT summary, totals,
        /// payment details, signature lines and, for a positive Id, a CODE_128 barcode.
        /// </summary>
        private static string CreateOrder(OrderModel document)
        {
            // Address format: street, then a space and the house number, then a slash and the
            // apartment number, then a comma, the post code and the city. Empty parts are skipped,
            // and a missing contractor leaves just the separators.
            var contractorAddress = document.Contractor?.Street ?? string.Empty;
            if (!string.IsNullOrEmpty(document.Contractor?.HouseNumber))
            {
                contractorAddress += " " + document.Contractor?.HouseNumber;
            }
            if (!string.IsNullOrEmpty(document.Contractor?.ApartmentNumber))
            {
                contractorAddress += "/" + document.Contractor?.ApartmentNumber;
            }
            var cityAndPostCode = document.Contractor?.PostCode + " " + document.Contractor?.City;
            contractorAddress += ", " + cityAndPostCode;


            // Street may be null here. String concatenation treats null as empty, so the appends
            // below still produce text.
            var recipientAddress = document.Recipient?.Street;
            if (!string.IsNullOrEmpty(document.Recipient?.HouseNumber))
            {
                recipientAddress += " " + document.Recipient?.HouseNumber;
            }
            if (!string.IsNullOrEmpty(document.Recipient?.ApartmentNumber))
            {
                recipientAddress += "/" + document.Recipient?.ApartmentNumber;
            }
            var cityAndPostCode2 = document.Recipient?.PostCode + " " + document.Recipient?.City;
            recipientAddress += ", " + cityAndPostCode2;


            string priceString = null;
            string valueString = null;

            // The gross flag chooses both the column captions here and which price and value each
            // position line prints below.
            if (document.IsGross)
            {
                priceString = "Cena brutto ";
                valueString = "Wart. brutto";
            }
            else
            {
                priceString = "Cena netto ";
                valueString = "Wart. netto";
            }

            // The elements list goes into the Elements builder, whose result becomes the
            // TemplateGenerator content, and that template is turned into JSON at the end.
            var builder = new PL.Lantevan.Ipc.Printer.TemplateGenerator.Builder();
            var builder2 = new PL.Lantevan.Ipc.Printer.Elements.Builder();
            var elements = new List<Element>();
            // Uses the caller's header text when one is given, otherwise the default order title,
            // with the document code in the right column.
            elements.Add(new TwoTextsInMediumLineElement(string.IsNullOrEmpty(document.HeaderText) ? "ZAMÓWIENIE" : document.HeaderText, document.Code ?? string.Empty));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            var saleDate = document.SaleDate.ToString("dd-MM-yyyy");
            elements.Add(new SmallLineElement($"Data sprzedaży: {saleDate}", Align.Center));

            var issuedDate = document.IssuedDate.ToString("dd-MM-yyyy");
            elements.Add(new SmallLineElement($"Data wyst.: {issuedDate}", Align.Center));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            elements.Add(new SmallLineElement("Sprzedawca:", Align.Left));
            elements.Add(new SmallLineElement(document.Company?.Name ?? string.Empty, Align.Center));
            elements.Add(new SmallLineElement(document.Company?.Address + ", " + document.Company?.PostCode + " " + document.Company?.City, Align.Center));
            elements.Add(new SmallLineElement("NIP: " + document.Company.NIP + " BDO:" + document.Company.BdoNumber, Align.Center));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new SmallLineElement("Nabywca: " + document.Contractor?.Name, Align.Left));
            elements.Add(new SmallLineElement(contractorAddress, Align.Left));
            elements.Add(new SmallLineElement("NIP: " + document.Contractor?.NIP, Align.Left));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            elements.Add(new SmallLineElement("Odbiorca: " + document.Recipient?.Name, Align.Left));
            elements.Add(new SmallLineElement(recipientAddress, Align.Left));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new TwoTextsInSmallLineElement("Nazwa", "Stawka VAT"));
            elements.Add(new TwoTextsInSmallLineElement("Ilość x " + priceString, valueString));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            // Positions are numbered from 1, and the number goes in front of the product name.
            // Example: the third position prints as "3. " followed by its name.
            if (document.Positions != null)
            {
                int i = 1;
                foreach (var position in document.Positions)
                {
                    var productName = i.ToString() + ". " + position.Product?.Name;
                    // A missing product or VAT code gives an empty code, so the name can take the
                    // whole line.
                    elements.Add(CreatePositionForDocument(productName, position.Product?.VatCode?.Trim() ?? string.Empty));

                    // The second line of each position reads quantity, unit, " x " and price on
                    // the left, with the line value on the right.
                    string leftValue = position.Quantity.ToString() + " " + position.Unit + " x ";
                    string rightValue = string.Empty;

                    if (document.IsGross)
                    {
                        leftValue += Helpers.DecimalToString(position.GrossPrice);
                        rightValue = Helpers.DecimalToString(position.GrossValue);
                    }
                    else
                    {
                        leftValue += Helpers.DecimalToString(position.NetPrice);
                        rightValue = Helpers.DecimalToString(position.NetValue);
                    }


                    elements.Add(new TwoTextsInSmallLineElement(leftValue, rightValue));
                    i++;
                }
            }
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            // The VAT summary is skipped when there are no positions. Otherwise the positions are
            // grouped by VAT code, with a missing code grouped as empty.
            if (document.Positions != null)
            {
                elements.Add(new TwoTextsInSmallLineElement("Stawka VAT", "Wartość VAT"));
                // Groups are sorted by the VAT rate of their first position, highest first, then
                // by code, so equal rates print in a fixed order.
                var groupedPositions = from pos in document.Positions
                                       group pos by pos.Product?.VatCode ?? string.Empty into z
                                       orderby z.FirstOrDefault()?.Product?.Vat ?? 0 descending,
                                               z.Key
                                       select z;

                foreach (IGrouping<string, OrderPosition> grouped in groupedPositions)
                {
                    string vatRate = grouped.Key.Trim();
                    // Each group's VAT is summed, then rounded to two decimals with midpoints away
                    // from zero. Example: 10.005 becomes 10.01.
                    string vatValue = Helpers.DecimalToString(Math.Round(grouped.Sum(x => x.VatValue), 2, MidpointRounding.AwayFromZero));

                    elements.Add(new TwoTextsInSmallLineElement(vatRate, vatValue));
                }
                // The total row prints the document's own VatValue rather than adding up the
                // rounded group rows.
                elements.Add(new TwoTextsInSmallLineElement("Razem", Helpers.DecimalToString(document.VatValue)));

                elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            }


            elements.Add(new MediumLineElement("RAZEM", Align.Left));

            string netValue = Helpers.DecimalToString(document.NetValue);
            elements.Add(new TwoTextsInSmallLineElement("Wartość netto", netValue));

            string ptuValue = Helpers.DecimalToString(document.VatValue);
            elements.Add(new TwoTextsInSmallLineElement("PTU", ptuValue));

            string grossValue = Helpers.DecimalToString(document.GrossValue);
            elements.Add(new TwoTextsInSmallLineElement("Wartość brutto", grossValue));

            elements.Add(new SpaceElement(10));

            // Defaults an empty currency to PLN by writing it back into the caller's model, which
            // then keeps that value after printing.
            if (string.IsNullOrEmpty(document.Currency))
            {
                document.Currency = "PLN";
            }

            // The amount due is always the gross total, whichever of net or gross the positions
            // were printed in.
            string leftText = $"DO ZAPŁATY {document.Currency}:";
            string rightText = grossValue;
            elements.Add(new TwoTextsInMediumLineElement(leftText, rightText));

            if (!String.IsNullOrEmpty(document.FullCostInWords))
            {
                string fullCostInWords = "Słownie:";
                elements.Add(new SpaceElement(10));
                elements.Add(new SmallLineElement(fullCostInWords + document.FullCostInWords, Align.Left));
            }

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            // The split-payment note is printed only when the flag is set.
            if (document.SplitPayment)
            {
                elements.Add(new SmallLineElement("Mechanizm podzielonej płatności", Align.Left));
            }

            elements.Add(new TwoTextsInSmallLineElement("Płatność: ", document.PaymentForm ?? string.Empty));

            string paymentDate = document.PaymentDate.ToString("dd-MM-yyyy");
            elements.Add(new TwoTextsInSmallLineElement("Termin płatności: ", paymentDate));

            // Bank name and account lines appear only for bank payment, and each one only when it
            // is not empty.
            if (document.IsPaymentRegisterBank)
            {
                if (!String.IsNullOrEmpty(document.BankName))
                {
                    elements.Add(new TwoTextsInSmallLineElement("Nazwa banku: ", document.BankName));
                }

                if (!String.IsNullOrEmpty(document.BankAccountNumber))
                {
                    elements.Add(new TwoTextsInSmallLineElement("Numer rachunku: ", document.BankAccountNumber));
                }
            }

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            if (!String.IsNullOrEmpty(document.SendBy))
            {
                elements.Add(new TwoTextsInSmallLineElement("Wystawił: " + document.SendBy, document.SendAt.ToString("dd-MM-yyyy")));
            }
            // A 50-unit gap leaves room for signatures above the dashed line and the two caption
            // columns.
            elements.Add(new SpaceElement(50));
            elements.Add(new SmallLineElement("- - - - - - - - - - - - - - - - - - - - -", Align.Center));
            elements.Add(new TwoTextsInSmallLineElement("Odebrał", "Wystawił"));
            elements.Add(new SpaceElement(25));

            if (!string.IsNullOrEmpty(document.AdditionalDescription))
            {
                elements.Add(new SmallLineElement(document.AdditionalDescription, Align.Center));
            }

            // The barcode encodes the Id as decimal digits and is added only for positive Ids. If
            // GenerateBarcode returns null, the image is left out.
            if (document.Id > 0)
            {
                elements.Add(new SpaceElement(10));
                var barcodeWidth = 360;
                var barcodeHeight = 50;
                // GenerateBarcode takes height before width, so this asks for a 360 by 50 image.
                var barCode = GenerateBarcode(document.Id.ToString(), BarcodeFormat.CODE_128, barcodeHeight, barcodeWidth, Color.Black, Color.White, 0);

                if (barCode is not null)
                {
                    var imageElement = new ImageElement.Companion();
                    var barCodeImg = imageElement.Build(barCode, Align.Center, Bitmap.CompressFormat.Png!, 100, 0);
                    elements.Add(barCodeImg!);
                }
            }

            // The elements are copied into the template only after the list is complete.
            builder2.Content = elements;
            builder.Content = builder2.Build();
            return builder.Build().ToJson();
        }

        /// <summary>
        /// Builds the invoice template. It follows the same layout as the order, plus a header that
        /// depends on the KSeF state, an optional receipt number, settled and left-to-pay rows, and
        /// a QR code for the KSeF link with its number or "OFFLINE" below it.
        /// </summary>
        private static string CreateInvoice(InvoiceFullModel document)
        {
            var contractorAddress = document.Contractor?.Street ?? string.Empty;
            if (!string.IsNullOrEmpty(document.Contractor?.HouseNumber))
            {
                contractorAddress += " " + document.Contractor?.HouseNumber;
            }
            if (!string.IsNullOrEmpty(document.Contractor?.ApartmentNumber))
            {
                contractorAddress += "/" + document.Contractor?.ApartmentNumber;
            }
            var cityAndPostCode = document.Contractor?.PostCode + " " + document.Contractor?.City;
            contractorAddress += ", " + cityAndPostCode;


            var recipientAddress = document.Recipient?.Street;
            if (!string.IsNullOrEmpty(document.Recipient?.HouseNumber))
            {
                recipientAddress += " " + document.Recipient?.HouseNumber;
            }
            if (!string.IsNullOrEmpty(document.Recipient?.ApartmentNumber))
            {
                recipientAddress += "/" + document.Recipient?.ApartmentNumber;
            }
            var cityAndPostCode2 = document.Recipient?.PostCode + " " + document.Recipient?.City;
            recipientAddress += ", " + cityAndPostCode2;


            string priceString = null;
            string valueString = null;

            if (document.IsGross)
            {
                priceString = "Cena brutto ";
                valueString = "Wart. brutto";
            }
            else
            {
                priceString = "Cena netto ";
                valueString = "Wart. netto";
            }

            var builder = new PL.Lantevan.Ipc.Printer.TemplateGenerator.Builder();
            var builder2 = new PL.Lantevan.Ipc.Printer.Elements.Builder();
            var elements = new List<Element>();

            // With a KSeF link but no KSeF number, only a single confirmation line is printed in
            // place of the invoice title. With both, the title is followed by the KSeF number and
            // the KSeF issue date. Without a link, only the title is printed.
            if (!string.IsNullOrWhiteSpace(document.KSeFDocumentQRLink))
            {
                if (string.IsNullOrWhiteSpace(document.KSeFNumber))
                {
                    elements.Add(new SmallLineElement("POTWIERDZENIE TRANSAKCJI - DOKUMENT JESZCZE NIE JEST W KSeF", Align.Center));
                }
                else
                {
                    elements.Add(new TwoTextsInMediumLineElement("FAKTURA VAT", document.Code ?? string.Empty));
                    elements.Add(new SmallLineElement("------------------------------------", Align.Center));

                    elements.Add(new SmallLineElement("Nr. KSeF: " + document.KSeFNumber, Align.Center));

                    var issueDate = document.KSeFIssueDate.ToString("dd-MM-yyyy");
                    elements.Add(new SmallLineElement($"Data wyst.: {issueDate}", Align.Center));
                }
            }
            else
            {
                elements.Add(new TwoTextsInMediumLineElement("FAKTURA VAT", document.Code ?? string.Empty));
            }

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            var saleDate = document.SaleDate.ToString("dd-MM-yyyy");
            elements.Add(new SmallLineElement($"Data sprzedaży: {saleDate}", Align.Center));

            var issuedDate = document.IssuedDate.ToString("dd-MM-yyyy");
            elements.Add(new SmallLineElement($"Data wyst.: {issuedDate}", Align.Center));
            // The receipt number line appears only when the number is not empty.
            if (!string.IsNullOrEmpty(document.ReceiptNumber))
            {
                elements.Add(new SmallLineElement($"Nr. Paragonu: {document.ReceiptNumber}", Align.Center));
            }
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            elements.Add(new SmallLineElement("Sprzedawca:", Align.Left));
            elements.Add(new SmallLineElement(document.Company?.Name ?? string.Empty, Align.Center));
            elements.Add(new SmallLineElement(document.Company?.Address + ", " + document.Company?.PostCode + " " + document.Company?.City, Align.Center));
            elements.Add(new SmallLineElement("NIP: " + document.Company.NIP + " BDO:" + document.Company.BdoNumber, Align.Center));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new SmallLineElement("Nabywca: " + document.Contractor?.Name, Align.Left));
            elements.Add(new SmallLineElement(contractorAddress, Align.Left));
            elements.Add(new SmallLineElement("NIP: " + document.Contractor?.NIP, Align.Left));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            elements.Add(new SmallLineElement("Odbiorca: " + document.Recipient?.Name, Align.Left));
            elements.Add(new SmallLineElement(recipientAddress, Align.Left));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new TwoTextsInSmallLineElement("Nazwa", "Stawka VAT"));
            elements.Add(new TwoTextsInSmallLineElement("Ilość x " + priceString, valueString));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            if (document.Positions != null)
            {
                int i = 1;
                foreach (var position in document.Positions)
                {
                    var productName = i.ToString() + ". " + position.Product?.Name;
                    elements.Add(CreatePositionForDocument(productName, position.Product?.VatCode?.Trim() ?? string.Empty));

                    string leftValue = position.Quantity.ToString() + " " + position.Unit + " x ";
                    string rightValue = string.Empty;

                    if (document.IsGross)
                    {
                        leftValue += Helpers.DecimalToString(position.GrossPrice);
                        rightValue = Helpers.DecimalToString(position.GrossValue);
                    }
                    else
                    {
                        leftValue += Helpers.DecimalToString(position.NetPrice);
                        rightValue = Helpers.DecimalToString(position.NetValue);
                    }


                    elements.Add(new TwoTextsInSmallLineElement(leftValue, rightValue));
                    i++;
                }
            }

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            if (document.Positions != null)
            {
                elements.Add(new TwoTextsInSmallLineElement("Stawka VAT", "Wartość VAT"));
                // The grouping and sorting here are the same as in CreateOrder, applied to invoice
                // positions.
                var groupedPositions = from pos in document.Positions
                                       group pos by pos.Product?.VatCode ?? string.Empty into z
                                       orderby z.FirstOrDefault()?.Product?.Vat ?? 0 descending,
                                               z.Key
                                       select z;


                foreach (IGrouping<string, InvoicePosition> grouped in groupedPositions)
                {
                    string vatRate = grouped.Key.Trim();
                    // Rounds each group's summed VAT to two decimals, with midpoints away from
                    // zero.
                    string vatValue = Helpers.DecimalToString(Math.Round(grouped.Sum(x => x.VatValue), 2, MidpointRounding.AwayFromZero));

                    elements.Add(new TwoTextsInSmallLineElement(vatRate, vatValue));
                }
                elements.Add(new TwoTextsInSmallLineElement("Razem", Helpers.DecimalToString(document.VatValue)));
                elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            }


            elements.Add(new MediumLineElement("RAZEM", Align.Left));

            string netValue = Helpers.DecimalToString(document.NetValue);
            elements.Add(new TwoTextsInSmallLineElement("Wartość netto", netValue));

            string ptuValue = Helpers.DecimalToString(document.VatValue);
            elements.Add(new TwoTextsInSmallLineElement("PTU", ptuValue));

            string grossValue = Helpers.DecimalToString(document.GrossValue);
            elements.Add(new TwoTextsInSmallLineElement("Wartość brutto", grossValue));

            elements.Add(new SpaceElement(10));

            // Writes PLN back into the caller's model when no currency is set.
            if (string.IsNullOrEmpty(document.Currency))
            {
                document.Currency = "PLN";
            }

            string leftText = $"DO ZAPŁATY {document.Currency}:";
            string rightText = grossValue;
            elements.Add(new TwoTextsInMediumLineElement(leftText, rightText));

            if (!String.IsNullOrEmpty(document.FullCostInWords))
            {
                string fullCostInWords = "Słownie:";
                elements.Add(new SpaceElement(10));
                elements.Add(new SmallLineElement(fullCostInWords + document.FullCostInWords, Align.Left));
            }
            elements.Add(new SpaceElement(10));

            // When something has been settled, this branch adds the extra gap. The left-to-pay
            // branch adds it only when nothing was settled, so the gap appears once in every case.
            if (document.SettledAmount > 0)
            {
                elements.Add(new SpaceElement(10));
                elements.Add(new TwoTextsInSmallLineElement($"ZAPŁACONO: ", Helpers.DecimalToString(document.SettledAmount)));
            }

            // A zero or negative remainder prints no left-to-pay row.
            if (document.LeftToPay > 0)
            {
                if (document.SettledAmount <= 0)
                {
                    elements.Add(new SpaceElement(10));
                }
                elements.Add(new TwoTextsInSmallLineElement("POZOSTAŁO DO ZAPŁATY:", Helpers.DecimalToString(document.LeftToPay)));
            }

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            if (document.SplitPayment)
            {
                elements.Add(new SmallLineElement("Mechanizm podzielonej płatności", Align.Left));
            }

            elements.Add(new TwoTextsInSmallLineElement("Płatność: ", document.PaymentForm ?? string.Empty));

            string paymentDate = document.PaymentDate.ToString("dd-MM-yyyy");
            elements.Add(new TwoTextsInSmallLineElement("Termin płatności: ", paymentDate));

            if (document.IsPaymentRegisterBank)
            {
                if (!String.IsNullOrEmpty(document.BankName))
                {
                    elements.Add(new TwoTextsInSmallLineElement("Nazwa banku: ", document.BankName));
                }

                if (!String.IsNullOrEmpty(document.BankAccountNumber))
                {
                    elements.Add(new TwoTextsInSmallLineElement("Numer rachunku: ", document.BankAccountNumber));
                }
            }
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            if (!String.IsNullOrEmpty(document.SendBy))
            {
                elements.Add(new TwoTextsInSmallLineElement("Wystawił: " + document.SendBy, document.SendAt.ToString("dd-MM-yyyy")));
            }
            elements.Add(new SpaceElement(50));
            elements.Add(new SmallLineElement("- - - - - - - - - - - - - - - - - - - - -", Align.Center));
            elements.Add(new TwoTextsInSmallLineElement("Odebrał", "Wystawił"));
            elements.Add(new SpaceElement(25));


            if (!string.IsNullOrEmpty(document.AdditionalDescription))
            {
                elements.Add(new SmallLineElement(document.AdditionalDescription, Align.Center));
            }

            // With no KSeF number, "OFFLINE" is printed under the QR code instead.
            var ksefNumber = String.IsNullOrEmpty(document.KSeFNumber) ? "OFFLINE" : document.KSeFNumber;
            elements.Add(new SpaceElement(10));
            // A null link becomes an empty string. ZXing rejects empty contents with an
            // ArgumentException, so GenerateQrCodeBitmap returns null and neither the QR code nor
            // the number line below is printed.
            var bitmap = GenerateQrCodeBitmap(document.KSeFDocumentQRLink?.ToString() ?? string.Empty, 75, Color.Black, Color.White, 0);

            if (bitmap is not null)
            {
                var imageElement = new ImageElement.Companion();
                var bitmapImg = imageElement.Build(bitmap, Align.Center, Bitmap.CompressFormat.Png!, 100, 0);
                elements.Add(bitmapImg!);
                // The KSeF number or "OFFLINE" is printed only together with a successfully built
                // QR image.
                elements.Add(new SmallLineElement(ksefNumber, Align.Center));
            }

            // Same Id barcode as on the order, added after the QR code.
            if (document.Id > 0)
            {
                elements.Add(new SpaceElement(10));
                var barcodeWidth = 360;
                var barcodeHeight = 50;
                var barCode = GenerateBarcode(document.Id.ToString(), BarcodeFormat.CODE_128, barcodeHeight, barcodeWidth, Color.Black, Color.White, 0);

                if (barCode is not null)
                {
                    var imageElement = new ImageElement.Companion();
                    var barCodeImg = imageElement.Build(barCode, Align.Center, Bitmap.CompressFormat.Png!, 100, 0);
                    elements.Add(barCodeImg!);
                }
            }

            builder2.Content = elements;
            builder.Content = builder2.Build();
            return builder.Build().ToJson();
        }

        /// <summary>
        /// Builds the cash receipt template: document type and code, internal number and timestamp,
        /// business and payer blocks, settled invoices with their values, the overpaid or remaining
        /// amount, the payment total, its amount in words, a signature line and an optional cash
        /// report number.
        /// </summary>
        private static string CreatePayment(CashRegisterDocumentModel document)
        {
            var contractorAddress = document.Contractor?.Street ?? string.Empty;
            if (!string.IsNullOrEmpty(document.Contractor?.HouseNumber))
            {
                contractorAddress += " " + document.Contractor?.HouseNumber;
            }
            if (!string.IsNullOrEmpty(document.Contractor?.ApartmentNumber))
            {
                contractorAddress += "/" + document.Contractor?.ApartmentNumber;
            }
            var cityAndPostCode = document.Contractor?.PostCode + " " + document.Contractor?.City;
            contractorAddress += ", " + cityAndPostCode;


            var builder = new PL.Lantevan.Ipc.Printer.TemplateGenerator.Builder();
            var builder2 = new PL.Lantevan.Ipc.Printer.Elements.Builder();
            var elements = new List<Element>();

            elements.Add(new TwoTextsInMediumLineElement(document.DocumentType ?? string.Empty, document.SymfoniaCode ?? string.Empty));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            // Date and time print as day-month-year followed by hours and minutes in 24-hour form.
            elements.Add(new SmallLineElement("Nr wew.:" + document.CashReg.NumberCode, Align.Left));
            elements.Add(new SmallLineElement("Data:" + document.CashReg.Date.ToString("dd-MM-yyyy HH:mm"), Align.Left));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            elements.Add(new SmallLineElement(document.Business?.Name ?? string.Empty, Align.Center));
            elements.Add(new SmallLineElement(document.Business?.Street + ", " + document.Business?.PostCode + " " + document.Business?.City, Align.Center));
            elements.Add(new SmallLineElement("NIP: " + document.Business?.NIP + " BDO:", Align.Center));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new SmallLineElement("Płatnik: " + document.Contractor?.Name, Align.Left));
            elements.Add(new SmallLineElement(contractorAddress, Align.Left));
            elements.Add(new SmallLineElement("NIP: " + document.Contractor?.NIP, Align.Left));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            elements.Add(new SmallLineElement("ROZLICZENIA", Align.Left));

            // Each settled invoice prints as its name with its value. A null list prints only the
            // heading.
            if (document.InvoicesList != null)
            {
                foreach (var invoice in document.InvoicesList)
                {
                    elements.Add(new TwoTextsInSmallLineElement(invoice.Name ?? string.Empty, Helpers.DecimalToString(invoice.Value)));
                }
            }

            elements.Add(new SpaceElement(10));
            // A negative OverPay prints under "POZOSTAŁO" as a positive amount. A zero OverPay
            // prints neither this row nor the one below.
            if (document.OverPay < 0)
            {
                elements.Add(new TwoTextsInSmallLineElement("POZOSTAŁO", Helpers.DecimalToString(document.OverPay * -1)));
                elements.Add(new SpaceElement(10));
            }
            else if (document.OverPay > 0)
            {
                elements.Add(new TwoTextsInSmallLineElement("NADPŁATA", Helpers.DecimalToString(document.OverPay * -1)));
                elements.Add(new SpaceElement(10));
            }

            // Writes PLN back into the caller's model when no currency is set.
            if (string.IsNullOrEmpty(document.Currency))
            {
                document.Currency = "PLN";
            }

            var totalValueText = "WPŁATA " + document.Currency + ":";
            var totalValue = Helpers.DecimalToString(document.FullCost);

            elements.Add(new TwoTextsInMediumLineElement(totalValueText, totalValue));

            var fullCostInWordsText = "Słownie: ";
            elements.Add(new SpaceElement(10));
            // Unlike the order and invoice, this line is printed even when the amount in words is
            // empty.
            elements.Add(new SmallLineElement(fullCostInWordsText + document.FullCostInWords, Align.Left));

            var footerText = "Kwotę powyższą otrzymałem";

            elements.Add(new SmallLineElement(footerText, Align.Left));

            elements.Add(new SpaceElement(50));

            elements.Add(new SmallLineElement("- - - - - - - - - - - - - - - - - - - - -", Align.Center));

            var preparedText = "Wystawił: ";
            // Joins first name and surname with a space. Null parts become empty.
            var preparedByPerson = document.IssuedByName + " " + document.IssuedBySurname;

            elements.Add(new SmallLineElement(preparedText + preparedByPerson, Align.Left));

            elements.Add(new SpaceElement(10));

            var cashReportNumberText = "Rap. kasowy nr: ";
            var cashReportNumber = document.CashReportNumber;
            // The cash report line appears only when the report number is not empty.
            if (!string.IsNullOrEmpty(cashReportNumber))
            {
                elements.Add(new SmallLineElement(cashReportNumberText + cashReportNumber, Align.Left));
            }

            elements.Add(new SpaceElement(10));

            builder2.Content = elements;
            builder.Content = builder2.Build();
            return builder.Build().ToJson();
        }

        /// <summary>
        /// Builds the warehouse issue template: header and dates, warehouse code and name,
        /// recipient block, numbered positions with quantities, issuer and receiver lines, a fixed
        /// acceptance note and an optional Id barcode.
        /// </summary>
        private static string CreateWarehouseDocument(WarehouseDocumentPrintModel document)
        {
            var contractorAddress = document.Contractor?.Street ?? string.Empty;
            if (!string.IsNullOrEmpty(document.Contractor?.HouseNumber))
            {
                contractorAddress += " " + document.Contractor?.HouseNumber;
            }
            if (!string.IsNullOrEmpty(document.Contractor?.ApartmentNumber))
            {
                contractorAddress += "/" + document.Contractor?.ApartmentNumber;
            }
            var cityAndPostCode = document.Contractor?.PostCode + " " + document.Contractor?.City;
            contractorAddress += ", " + cityAndPostCode;

            var builder = new PL.Lantevan.Ipc.Printer.TemplateGenerator.Builder();
            var builder2 = new PL.Lantevan.Ipc.Printer.Elements.Builder();
            var elements = new List<Element>();
            // Uses the caller's header text when one is given, otherwise the default
            // warehouse-issue title.
            elements.Add(new TwoTextsInMediumLineElement(String.IsNullOrEmpty(document.HeaderText) ? "WYDANIE Z MAGAZYNU" : document.HeaderText, document.Code ?? string.Empty));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            var issuedDate = document.IssuedDate.ToString("dd-MM-yyyy");
            elements.Add(new SmallLineElement($"Data wyst.: {issuedDate}", Align.Center));

            var operationDate = document.OperationDate.ToString("dd-MM-yyyy");
            elements.Add(new SmallLineElement($"Data operacji: {operationDate}", Align.Center));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new SmallLineElement("Kod i Nazwa mag.: " + document.WarehouseCode + ", " + document.WarehouseName, Align.Left));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new SmallLineElement("Odbiorca: " + document.Contractor?.Name, Align.Left));
            elements.Add(new SmallLineElement(contractorAddress, Align.Left));
            elements.Add(new SmallLineElement("NIP: " + document.Contractor?.NIP, Align.Left));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            elements.Add(new TwoTextsInSmallLineElement("Nazwa", "x Ilość"));

            elements.Add(new SmallLineElement("------------------------------------", Align.Center));


            if (document.Positions != null)
            {
                int i = 1;
                foreach (var position in document.Positions)
                {
                    var productName = i.ToString() + ". " + position.Product?.Name;
                    // The quantity and unit take the place of the VAT code in
                    // CreatePositionForDocument. Example: " x 5 szt" is 8 characters, so a name
                    // that does not fit is split into chunks of 42 - 11 = 31 characters.
                    var quantityWithUnit = " x " + position.Quantity.ToString() + " " + position.Unit;
                    elements.Add(CreatePositionForDocument(productName, quantityWithUnit));
                    i++;
                }
            }

            elements.Add(new SpaceElement(5));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));

            var preparedByPerson = document.IssuePersonName + " " + document.IssuePersonSurname;
            elements.Add(new TwoTextsInSmallLineElement("Wystawił:", preparedByPerson));

            elements.Add(new SpaceElement(5));
            elements.Add(new SmallLineElement("------------------------------------", Align.Center));
            elements.Add(new TwoTextsInSmallLineElement("Przyjął:", string.Empty));

            elements.Add(new SpaceElement(5));
            elements.Add(new SmallLineElement($"Przyjęcie niniejszej WZ jest równoznaczne z odbiorem towaru bez zastrzeżeń", Align.Center));

            // Added only for positive Ids, encoded as CODE_128 digits, and left out if the bitmap
            // cannot be built.
            if (document.Id > 0)
            {
                elements.Add(new SpaceElement(10));
                var barcodeWidth = 360;
                var barcodeHeight = 50;
                var barCode = GenerateBarcode(document.Id.ToString(), BarcodeFormat.CODE_128, barcodeHeight, barcodeWidth, Color.Black, Color.White, 0);

                if (barCode is not null)
                {
                    var imageElement = new ImageElement.Companion();
                    var barCodeImg = imageElement.Build(barCode, Align.Center, Bitmap.CompressFormat.Png!, 100, 0);
                    elements.Add(barCodeImg!);
                }
            }

            builder2.Content = elements;
            builder.Content = builder2.Build();
            return builder.Build().ToJson();
        }

        /// <summary>
        /// Encodes the text with ZXing at the requested size, copies the module matrix row by row
        /// into an RGB565 bitmap, and rotates it when the rotation is not zero. An
        /// ArgumentException from the encoder or a failed bitmap allocation returns null. Other
        /// encoder exceptions propagate to PrintDocument, which reports them as a failed result.
        /// </summary>
        private static Bitmap GenerateBarcode(string ean, BarcodeFormat barcodeFormat, int height, int width, Color barcodeColor, Color backgroundColor, int rotation)
        {
            MultiFormatWriter barcodeWriter = new();

            BitMatrix bitMatrix;
            // The encoder takes width before height, the reverse of this method's parameters.
            try { bitMatrix = barcodeWriter.encode(ean, barcodeFormat, width, height); }
            catch (ArgumentException) { return null; }

            if (bitMatrix == null)
                return null;

            // The pixel buffer is row-major. Example: with width 360, the pixel at column 10 of
            // row 2 is at index 2 * 360 + 10 = 730.
            int[] pixels = new int[width * height];
            int count = 0;

            Color barcode = barcodeColor;
            Color background = backgroundColor;

            for (int h = 0; h < height; h++)
            {
                for (int w = 0; w < width; w++)
                {
                    // The matrix is indexed column first, then row. Set modules take the bar
                    // colour and the rest the background, each cast to its packed int colour.
                    pixels[count] = bitMatrix[w, h] ? (int)barcode : (int)background;
                    count++;
                }
            }

            // RGB565 has no alpha channel, which is enough for a two-colour barcode.
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Rgb565);
            if (bitmap is null)
            {
                return null;
            }

            bitmap.SetPixels(pixels, 0, width, 0, 0, width, height);

            // For rotation zero the bitmap is returned directly, without making a transformed
            // copy.
            if (rotation == 0)
                return bitmap;

            Matrix matrix = new();
            matrix.PostRotate(rotation);
            // Makes a new rotated bitmap from the whole image, with filtering turned on.
            return Bitmap.CreateBitmap(bitmap, 0, 0, width, height, matrix, true);
        }

        /// <summary>
        /// Encodes the text as a QR code with UTF-8 text, a one-module margin and medium error
        /// correction, then draws it into an ARGB_8888 bitmap, rotated when asked. Returns null
        /// when the encoder throws an ArgumentException or the bitmap cannot be allocated.
        /// </summary>
        private static Bitmap GenerateQrCodeBitmap(string text, int size, Color qrColor, Color backgroundColor, int rotation = 0)
        {
            var qrCodeWriter = new MultiFormatWriter();

            var qrCodeOptions = new Dictionary<EncodeHintType, object>
            {
                { EncodeHintType.CHARACTER_SET, "UTF-8" },
                { EncodeHintType.MARGIN, 1 },
                { EncodeHintType.ERROR_CORRECTION, ErrorCorrectionLevel.M }
            };

            BitMatrix bitMatrix;
            try
            {
                bitMatrix = qrCodeWriter.encode(text, BarcodeFormat.QR_CODE, size, size, qrCodeOptions);
            }
            catch (ArgumentException)
            {
                return null;
            }

            // The buffer is sized from the matrix the encoder returned rather than from the
            // requested size, so the pixel count always matches the matrix.
            int width = bitMatrix.Width;
            int height = bitMatrix.Height;
            int[] pixels = new int[width * height];

            int count = 0;

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Row-major fill: each set module takes the QR colour and each clear module
                    // the background.
                    pixels[count++] = bitMatrix[x, y] ? (int)qrColor : (int)backgroundColor;
                }
            }

            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            if (bitmap is null)
            {
                return null;
            }

            bitmap.SetPixels(pixels, 0, width, 0, 0, width, height);

            // The rotation is applied only when it is not zero, and the rotated copy replaces the
            // bitmap that is returned.
            if (rotation != 0)
            {
                Matrix matrix = new Matrix();
                matrix.PostRotate(rotation);

                bitmap = Bitmap.CreateBitmap(bitmap, 0, 0, width, height, matrix, true);
            }

            return bitmap;
        }
        #endregion

        #region Events

        /// <summary>
        /// Clears the interface so that later prints skip Print. isBinded keeps its value.
        /// </summary>
        private void JalreraPrinterService_OnUnBindEvent()
        {
            printerApiInterface = null;
        }

        /// <summary>
        /// Wraps the service binder in the generated AIDL proxy. The flag is set after the
        /// interface is stored, so when Initialize sees it, the interface is already there.
        /// </summary>
        private void JalreraPrinterService_OnBindEvent(IBinder service)
        {
            printerApiInterface = IPrinterApiInterface.Stub.AsInterface(service);
            isBinded = true;
        }

        /// <summary>
        /// Stores the error before setting the flag, so the waiting PrintDocument finds it when its
        /// loop ends and reports the job as failed.
        /// </summary>
        private void JalreraPrinterService_OnErrorEvent(PrinterErrorIpcResponse error)
        {
            printerError = error;
            isPrinted = true;
        }

        /// <summary>
        /// Ends the print wait. printerError stays null, so PrintDocument reports success.
        /// </summary>
        private void JalreraPrinterService_OnSuccessEvent()
        {
            isPrinted = true;
        }

        #endregion
    }
}

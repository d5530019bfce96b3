/*
 * Handles invoices against the back office and the fiscal printer. SendInvoice maps each chosen
 * invoice and sends it, then stores the returned id, code and sender, or an error type and
 * message. It also saves the invoice and publishes an update message. FiscalizeInvoice prints a
 * receipt through FiscalReceiptPrinting when the invoice has not been printed, saves the receipt
 * number, and then reports it to the back office. CreateInvoiceToPrint builds the generic printer
 * model, and the Lantevan model is copied from it.
 */
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross;
using Lantevan = zaltelin.Mobile.Printers.Lantevan.Core.Models;
using Printers = zaltelin.Printers.Core.Models;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Invoices with the back office and the fiscal printer: an invoice to send is sent
    /// (AddNewInvoiceWithWarnings) and takes the number and id that come back with the back
    /// office's warnings, or the error; a fiscal invoice is printed as a receipt with the buyer's
    /// NIP on the fiscal printer the settings name, then reported (FiscalizeInvoice); invoices are
    /// made into the printers' invoice models.
    /// </summary>
    public class InvoiceService : IInvoiceService
    {
        /// <summary>
        /// Local invoice store. Every change of sending or fiscalization status is written back
        /// through it.
        /// </summary>
        private readonly IInvoiceDataAdapter invoiceDataAdapter;
        /// <summary>
        /// Supplies the company data, printout description and fiscal driver choice.
        /// </summary>
        private readonly IPreferencesService preferencesService;

        public InvoiceService(IInvoiceDataAdapter invoiceDataAdapter, IPreferencesService preferencesService)
        {
            this.invoiceDataAdapter = invoiceDataAdapter;
            this.preferencesService = preferencesService;
        }

        /// <summary>
        /// These three are resolved from the MvvmCross container on every use, not injected.
        /// </summary>
        private IMobileHandelRepository Repository => Mvx.IoCProvider.Resolve<IMobileHandelRepository>();
        private IInvoiceMapper InvoiceMapper => Mvx.IoCProvider.Resolve<IInvoiceMapper>();
        private IInvoiceUpdateBus InvoiceUpdateBus => Mvx.IoCProvider.Resolve<IInvoiceUpdateBus>();

        /// <summary>No goods position asks for more than the product's stock.</summary>
        public Task<bool> VerifyQuantites(Invoice invoice)
            => Task.FromResult(invoice.Positions.All(p => p.Product == null || p.Product.Type != zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_ProductType.Article || p.Quantity <= p.Product.Quantity));

        /// <summary>Every marketing action the positions take is still running.</summary>
        public Task<bool> CheckMarketingActions(Invoice invoice)
        {
            // If no current actions come back, the list is empty, so any position that has a
            // marketing action fails the check.
            var current = Mvx.IoCProvider.Resolve<IMarketingActionDataAdapter>().GetCurrentMarketingActions().Model ?? new List<MarketingAction>();
            // Actions are matched by Id only; positions with no action always pass.
            return Task.FromResult(invoice.Positions.All(p => p.MarketingAction == null || current.Any(a => a.Id == p.MarketingAction.Id)));
        }

        /// <summary>An invoice issued without an order takes nothing from one.</summary>
        public Task<bool> ValidateAgainstOrderQuantities(Invoice invoice) => Task.FromResult(true);

        public void SynchronizeSettings()
        {
        }

        /// <summary>Sends the invoice named, or every invoice waiting to be sent, and tells how each went, with the back office's warnings.</summary>
        public List<(int invoiceId, bool isSuccess, string message)> SendInvoice(int? invoiceId, bool sendAll)
        {
            // With sendAll set, every invoice waiting to be sent is taken. Otherwise only the one
            // id is looked up, with null treated as 0, and a missing invoice leaves the list
            // empty.
            var invoices = sendAll ? invoiceDataAdapter.GetAllInvoicesToSend().Model ?? new List<Invoice>()
                : new[] { invoiceDataAdapter.GetInvoice(invoiceId ?? 0).Model }.Where(i => i != null).ToList();
            // Invoices are sent one after another, and the results keep the same order.
            return invoices.Select(Send).ToList();
        }

        private (int, bool, string) Send(Invoice invoice)
        {
            string message;
            try
            {
                // Passes the action guid and the invoice's HMGuid as text along with the mapped
                // invoice. Any exception thrown here is handled by the catch below.
                var response = Repository.AddNewInvoiceWithWarnings(InvoiceMapper.Map(invoice), invoice.ActionGuid, invoice.HMGuid.ToString());
                // Counts as success only when the request succeeded, the server's own Success flag
                // is set and data came back.
                if (response.IsSucceed && response.Value.Success && response.Value.Value != null)
                {
                    var data = response.Value.Value;
                    invoice.HMId = data.Id;
                    invoice.Code = data.Code;
                    // Trim drops the space when one name part is empty; for example, an empty
                    // first name and "Nowak" give "Nowak".
                    invoice.SendBy = $"{data.TraderName} {data.TraderSurname}".Trim();
                    // What is left to pay is the gross value less all payments; for example,
                    // 123.00 gross with 100.00 paid leaves 23.00.
                    invoice.LeftToPay = invoice.GrossValue - invoice.Payments.Sum(p => p.PaidValue);
                    invoice.DocumentStatus = DocumentStatus.SendingOK;
                    invoice.SendingErrorType = SendingErrorType.None;
                    invoice.SendingErrorMsg = null;
                    message = response.Value.Message;
                }
                else
                {
                    invoice.DocumentStatus = DocumentStatus.SendingError;
                    // A 401 means the session expired. A status of 0 means no answer arrived at
                    // all, because HttpResponseService sets no status then. Any other failure
                    // counts as rejected.
                    invoice.SendingErrorType = response.StatusCode == System.Net.HttpStatusCode.Unauthorized ? SendingErrorType.SessionExpired
                        : response.StatusCode == 0 ? SendingErrorType.Connection : SendingErrorType.Rejected;
                    // The message comes from the transport error first, then the server's message,
                    // and lastly the status code's name.
                    invoice.SendingErrorMsg = message = response.Error?.Message ?? response.Value.Message ?? response.StatusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                // An exception during mapping or sending is recorded as a connection error.
                invoice.DocumentStatus = DocumentStatus.SendingError;
                invoice.SendingErrorType = SendingErrorType.Connection;
                invoice.SendingErrorMsg = message = ex.Message;
            }
            // Whatever the outcome, the sending flag is cleared, the invoice is saved and
            // listeners are told, so the screens show the new state.
            invoice.IsSending = false;
            invoiceDataAdapter.InsertOrReplaceInvoice(invoice);
            InvoiceUpdateBus.SendMessage(new InvoiceUpdateMessage(this) { DocumentId = invoice.Id });
            // The result reports success from the stored status, not from the response.
            return (invoice.Id, invoice.DocumentStatus == DocumentStatus.SendingOK, message);
        }

        /// <summary>Stores the invoices the back office has for the visit, and gives them.</summary>
        public List<Invoice> SyncInvoiceByAction(string guid)
        {
            // If the request fails, an empty list comes back and nothing is stored.
            var response = Mvx.IoCProvider.Resolve<IMobileHandelSyncRepository>().GetInvoiceListByActionGuid(guid);
            if (!response.IsSucceed)
                return new List<Invoice>();
            var invoices = InvoiceMapper.Map(response.Value);
            // Every invoice is tied to the visit's guid before it is stored.
            invoices.ForEach(i => i.ActionGuid = guid);
            invoiceDataAdapter.InsertOrReplaceAllNotSend(invoices);
            return invoices;
        }

        public Printers.InvoiceFullModel CreateInvoiceToPrint(Invoice selectedInvoice)
        {
            // The amount settled is summed from the payments here, so the printout's left-to-pay
            // does not depend on the stored LeftToPay field.
            var settled = selectedInvoice.Payments.Sum(p => p.PaidValue);
            // An unset sale date falls back to the issue date. The customer is printed as both
            // contractor and recipient. Bank registration is true only when the payment form has
            // more than zero days, so a missing form gives false.
            return new Printers.InvoiceFullModel
            {
                Id = selectedInvoice.Id,
                Code = selectedInvoice.Code,
                ReceiptNumber = selectedInvoice.FiscalNumber,
                SaleDate = selectedInvoice.SaleDate == default ? selectedInvoice.IssueDate : selectedInvoice.SaleDate,
                IssuedDate = selectedInvoice.IssueDate,
                Company = SaleDocumentPrintParts.Company(preferencesService),
                Contractor = SaleDocumentPrintParts.Contractor(selectedInvoice.Customer),
                Recipient = SaleDocumentPrintParts.Contractor(selectedInvoice.Customer),
                IsGross = selectedInvoice.ShowGrossPrices,
                Positions = SaleDocumentPrintParts.Positions(selectedInvoice.Positions),
                NetValue = selectedInvoice.NetValue,
                VatValue = selectedInvoice.VatValue,
                GrossValue = selectedInvoice.GrossValue,
                Currency = "PLN",
                SettledAmount = settled,
                LeftToPay = selectedInvoice.GrossValue - settled,
                PaymentForm = selectedInvoice.PaymentForm?.Name,
                PaymentDate = selectedInvoice.PaymentDate,
                IsPaymentRegisterBank = selectedInvoice.PaymentForm?.Days > 0,
                SendBy = selectedInvoice.SendBy,
                SendAt = selectedInvoice.IssueDate,
                AdditionalDescription = preferencesService.InvoicePrintoutDescription
            };
        }

        public Lantevan.InvoiceFullModel CreateInvoiceToPrintLantevan(Invoice selectedInvoice)
        {
            // Built from the generic model, so both printouts carry the same values; only the
            // company, contractor and position parts are converted.
            var invoice = CreateInvoiceToPrint(selectedInvoice);
            return new Lantevan.InvoiceFullModel
            {
                Id = invoice.Id,
                Code = invoice.Code,
                ReceiptNumber = invoice.ReceiptNumber,
                SaleDate = invoice.SaleDate,
                IssuedDate = invoice.IssuedDate,
                Company = SaleDocumentPrintParts.Company(invoice.Company),
                Contractor = SaleDocumentPrintParts.Contractor(invoice.Contractor),
                Recipient = SaleDocumentPrintParts.Contractor(invoice.Recipient),
                IsGross = invoice.IsGross,
                Positions = SaleDocumentPrintParts.Positions<Lantevan.Models.InvoicePosition>(invoice.Positions),
                NetValue = invoice.NetValue,
                VatValue = invoice.VatValue,
                GrossValue = invoice.GrossValue,
                Currency = invoice.Currency,
                SettledAmount = invoice.SettledAmount,
                LeftToPay = invoice.LeftToPay,
                PaymentForm = invoice.PaymentForm,
                PaymentDate = invoice.PaymentDate,
                IsPaymentRegisterBank = invoice.IsPaymentRegisterBank,
                SendBy = invoice.SendBy,
                SendAt = invoice.SendAt,
                AdditionalDescription = invoice.AdditionalDescription
            };
        }

        /// <summary>Only an invoice not sent yet can wait for the worker to send it.</summary>
        public bool CanAddDocumentToQueue(int documentId, int contractorId, out string message)
        {
            // A missing invoice gets the same "already sent" message as one that was sent.
            message = null;
            var invoice = invoiceDataAdapter.GetInvoice(documentId).Model;
            if (invoice == null || invoice.DocumentStatus == DocumentStatus.SendingOK)
            {
                message = "Faktura została już wysłana";
                return false;
            }
            return true;
        }

        /// <summary>Each position's VAT is its gross value less its net value.</summary>
        public void CheckVatSums(List<InvoicePosition> positions) => positions.ForEach(p => p.ValueVat = p.ValueGross - p.ValueNet);

        /// <summary>An invoice waiting for the worker goes back to the ones saved on the device.</summary>
        public Task<bool> CancelSending(int invoiceId)
        {
            // Only an invoice in the ToSend state can go back to Created; anything else returns
            // false without a change.
            var invoice = invoiceDataAdapter.GetInvoice(invoiceId).Model;
            if (invoice == null || invoice.DocumentStatus != DocumentStatus.ToSend)
                return Task.FromResult(false);
            invoice.DocumentStatus = DocumentStatus.Created;
            // The result is whether the store accepted the change.
            return Task.FromResult(invoiceDataAdapter.InsertOrReplaceInvoice(invoice).IsCorrect);
        }

        /// <summary>
        /// Returns false with a fixed message for every invoice.
        /// </summary>
        public Task<(bool, string)> DownloadInvoicePdf(int documentId, string code, DocumentReportPrint documentReportPrint, List<DocumentReportPrintParameter> parameters)
            => Task.FromResult((false, "Brak wydruku PDF faktury"));

        /// <summary>
        /// Prints the invoice as a receipt on the fiscal printer at the address (unless it was
        /// printed before), keeping the receipt's number, then reports it to the back office. The
        /// driver's errors (a VAT rate the printer does not hold, no connection) come to the caller.
        /// </summary>
        public async Task<bool> FiscalizeInvoice(Invoice copy, TakePaymentItem takePaymentItem, string printerMacAddress)
        {
            // The stored copy is preferred over the one passed in; the passed copy is used only
            // when none is stored.
            var invoice = invoiceDataAdapter.GetInvoice(copy.Id).Model ?? copy;
            // Only a NotFiscalized invoice is printed, so calling again after a failed report
            // sends the saved number without printing a second receipt.
            if (invoice.DocumentFiscalizationStatus == DocumentFiscalizationStatus.NotFiscalized)
            {
                invoice.FiscalNumber = PrintReceipt(invoice, takePaymentItem, printerMacAddress);
                invoice.DocumentFiscalizationStatus = DocumentFiscalizationStatus.Printed;
                // Saved before reporting, so the receipt number survives if the report fails.
                invoiceDataAdapter.InsertOrReplaceInvoice(invoice);
            }
            var reported = await Repository.FiscalizeInvoice(invoice.HMId, invoice.FiscalNumber);
            // The status moves to Sent only when the call succeeds and the back office answers
            // true.
            if (reported.IsSucceed && reported.Value)
            {
                invoice.DocumentFiscalizationStatus = DocumentFiscalizationStatus.Sent;
                invoiceDataAdapter.InsertOrReplaceInvoice(invoice);
            }
            InvoiceUpdateBus.SendMessage(new InvoiceUpdateMessage(this) { DocumentId = invoice.Id });
            // True only when the back office confirmed the report.
            return invoice.DocumentFiscalizationStatus == DocumentFiscalizationStatus.Sent;
        }

        /// <summary>
        /// With no paid value, the receipt is printed under the payment form's name instead of
        /// cash. With no customer, it carries no NIP.
        /// </summary>
        private string PrintReceipt(Invoice invoice, TakePaymentItem takePaymentItem, string printerMacAddress) => FiscalReceiptPrinting.Print(invoice.Positions, takePaymentItem?.PaidValue, invoice.PaymentForm?.Name, invoice.Customer?.Nip, printerMacAddress, preferencesService.PrinterFiscalCommunication);
    }
}

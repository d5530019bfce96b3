/*
 * Covers invoice work: awaited checks before sending, sending one invoice or all of them, and
 * building print models for two printer libraries. It also handles queue checks, cancelling a
 * send, PDF download and fiscalization against a printer MAC address.
 */
using zaltelin.Mobile.Printers.Lantevan.Core.Models;
using zaltelin.Printers.Core.Models;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces
{
    public interface IInvoiceService
    {
        public Task<bool> VerifyQuantites(Invoice invoice);
        public Task<bool> CheckMarketingActions(Invoice invoice);
        public Task<bool> ValidateAgainstOrderQuantities(Invoice invoice);
        public void SynchronizeSettings();
        /// <summary>
        /// Each tuple pairs an invoice id with a success flag and a message, so one call can report
        /// mixed outcomes across several invoices.
        /// </summary>
        public List<(int invoiceId, bool isSuccess, string message)> SendInvoice(int? invoiceId, bool sendAll);
        public List<Invoice> SyncInvoiceByAction(string guid);
        /// <summary>
        /// Both imported namespaces define InvoiceFullModel, so each print return type is fully
        /// qualified to avoid an ambiguous name.
        /// </summary>
        public zaltelin.Printers.Core.Models.InvoiceFullModel CreateInvoiceToPrint(Invoice selectedInvoice);
        public zaltelin.Mobile.Printers.Lantevan.Core.Models.InvoiceFullModel CreateInvoiceToPrintLantevan(Invoice selectedInvoice);
        /// <summary>
        /// Sets the out message alongside the bool result.
        /// </summary>
        public bool CanAddDocumentToQueue(int documentId, int contractorId, out string message);
        public void CheckVatSums(List<InvoicePosition> positions);
        public Task<bool> CancelSending(int invoiceId);
        public Task<(bool, string)> DownloadInvoicePdf(int documentId, string code, DocumentReportPrint documentReportPrint, List<DocumentReportPrintParameter> parameters);
        public Task<bool> FiscalizeInvoice(Invoice copy, TakePaymentItem takePaymentItem, string printerMacAddress);
    }
}

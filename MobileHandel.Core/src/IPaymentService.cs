using zaltelin.Mobile.Printers.Lantevan.Core.Models;
using zaltelin.Printers.Core.Models;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Each print model has two versions, one per printer model namespace.
    /// </summary>
    public interface IPaymentService
    {
        public zaltelin.Printers.Core.Models.CashRegisterDocumentModel GetDocumentToPrint(TakePayment doc);
        public zaltelin.Mobile.Printers.Lantevan.Core.Models.CashRegisterDocumentModel GetDocumentToPrintLantevan(TakePayment doc);
        /// <summary>
        /// documentId is nullable beside sendAll. verifyBackgroundWorker defaults to true here and
        /// in the invoice and receipt senders.
        /// </summary>
        public List<(int takePaymentId, bool isSuccess, string description)> Send(int? documentId, bool sendAll, bool verifyBackgroundWorker = true);
        public (bool isSuccess, string description) SendPaymentToInvoice(Invoice invoice, bool verifyBackgroundWorker = true);
        public (bool isSuccess, string description) SendPaymentToRecipt(Recipt recipt, bool verifyBackgroundWorker = true);
        /// <summary>
        /// verifyBackgroundWorker has no default here, so every fast-sale caller must pass it.
        /// </summary>
        public (bool isSuccess, string description) SendPaymentToFastSale(FastSaleDocument document, bool verifyBackgroundWorker);
        /// <summary>
        /// Dodaj do sendqueue takepayment sprzedaży scalonej
        /// </summary>
        /// <param name="invoice">faktura do której ma zostać doadne rozliczenie</param>
        /// <returns></returns>
        public bool AddRelationToInvoice(Invoice invoice);
        /// <summary>
        /// Dodaj do sendqueue takepayment sprzedaży
        /// </summary>
        /// <param name="recipt">paragon do którego ma zostać doadne rozliczenie</param>
        /// <returns></returns>
        public bool AddRelationToRecipt(Recipt recipt);

        /// <summary>
        /// Dodaj do sendqueue takepayment sprzedaży
        /// </summary>
        /// <param name="fastSale">szybka sprzedaż do której ma zostać doadne rozliczenie</param>
        /// <returns></returns>
        public bool AddRelationToFastSale(FastSaleDocument fastSale);

        /// <summary>
        /// Only this base-document overload takes fullCost. The fast-sale overload below has none.
        /// </summary>
        public Core.Models.ObjectModels.TakePayment CreateHandelPaymentToSale(BaseDocumentModel baseDocument, TakePayment payment, PaymentRegistryType paymentRegistry, decimal fullCost, string? contractorNip = null, string? transactionID = null);

        /// <summary>
        /// The Task result reports whether the cancel succeeded.
        /// </summary>
        public Task<bool> CancelSending(int paymentId);

        public Core.Models.ObjectModels.TakePayment CreateHandelPaymentToSale(FastSaleDocument saleDocument, TakePayment payment, PaymentRegistryType paymentRegistry, string? contractorNip = null, string? transactionID = null);

        /// <summary>
        /// Like the order and invoice downloads, this returns a success flag with a message.
        /// </summary>
        public Task<(bool success, string message)> DownloadPaymentPdf(int documentId, string code, DocumentReportPrint printTemplate, List<DocumentReportPrintParameter> parameters);
    }
}

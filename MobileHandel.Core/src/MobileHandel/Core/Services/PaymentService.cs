/*
 * Moves payments through statuses kept on the device. CreateHandelPaymentToSale saves a payment as
 * Regular with one item paying the whole sale. AddRelationTo… moves a sale's Regular payments to
 * WaitingForSend. Send and SendPaymentTo… post payments to the back office. An accepted payment
 * takes the back-office id and number, its items are marked sent, and each paid invoice owes less.
 * A refused or failed payment is marked Error with the reason. Every send saves the payment and
 * posts an update message with its id. The print methods turn a payment into cash receipt models
 * for two printer libraries.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.Messages;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using Lantevan = zaltelin.Mobile.Printers.Lantevan.Core.Models;
using Printers = zaltelin.Printers.Core.Models;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Payments taken with the back office: a payment waiting to be sent is sent (AddNewPayment)
    /// and takes the number that comes back, or the error; once taken, the invoices it pays owe
    /// that much less. Payments are made into the printers' cash receipt (KP) models.
    /// </summary>
    public class PaymentService : IPaymentService
    {
        /// <summary>
        /// The document type written into both print models.
        /// </summary>
        private const string CashReceipt = "KP";
        /// <summary>
        /// One lock shared by Send and SendFor, so a full pass and a per-sale send never overlap
        /// within this instance.
        /// </summary>
        private readonly object sending = new object();
        private readonly ITakePaymentDataApdater takePaymentDataApdater;
        private readonly IInvoiceDataAdapter invoiceDataAdapter;

        public PaymentService(ITakePaymentDataApdater takePaymentDataApdater, IInvoiceDataAdapter invoiceDataAdapter)
        {
            this.takePaymentDataApdater = takePaymentDataApdater;
            this.invoiceDataAdapter = invoiceDataAdapter;
        }

        /// <summary>
        /// Resolved from the MvvmCross container on each access; each payment sent resolves its own
        /// repository, mapper and bus.
        /// </summary>
        private IMobileHandelRepository Repository => Mvx.IoCProvider.Resolve<IMobileHandelRepository>();
        private IPaymentMapper PaymentMapper => Mvx.IoCProvider.Resolve<IPaymentMapper>();
        private IPaymentUpdateBus PaymentUpdateBus => Mvx.IoCProvider.Resolve<IPaymentUpdateBus>();

        public Printers.CashRegisterDocumentModel GetDocumentToPrint(TakePayment doc)
        {
            var company = SaleDocumentPrintParts.Company(Mvx.IoCProvider.Resolve<IPreferencesService>());
            // OverPay is the gross value minus the amounts paid to invoices. For example, 150 paid
            // against items of 100 and 30 gives 20. The contractor's street is the stored
            // contractor's full address, or null when none is found by id. The currency is fixed.
            return new Printers.CashRegisterDocumentModel
            {
                DocumentType = CashReceipt,
                SymfoniaCode = doc.GlobalCode,
                CashReg = new Printers.CashRegisterModel { NumberCode = doc.GlobalCode, Date = doc.IssueDate },
                Business = new Printers.BusinessModel { Name = company.Name, Street = company.Address, PostCode = company.PostCode, City = company.City, NIP = company.NIP },
                Contractor = new Printers.ContractorModel { Name = doc.Buyer?.Name, Street = invoiceDataAdapter.Find<Contractor>(doc.ContractorId).Model?.Address?.FullAddress, NIP = doc.Buyer?.Nip },
                InvoicesList = doc.Items.Select(i => new Printers.InvoiceListModel { Name = i.InvoiceNumber, Value = i.PaidValue }).ToList(),
                OverPay = doc.GrossValue - doc.Items.Sum(i => i.PaidValue),
                Currency = "PLN",
                FullCost = doc.GrossValue,
                IssuedByName = doc.TraderName,
                IssuedBySurname = doc.TraderSurname
            };
        }

        public Lantevan.CashRegisterDocumentModel GetDocumentToPrintLantevan(TakePayment doc)
        {
            // Built from the first model, so both printer formats carry the same values. Only the
            // contractor goes through a shared converter.
            var model = GetDocumentToPrint(doc);
            return new Lantevan.CashRegisterDocumentModel
            {
                DocumentType = model.DocumentType,
                SymfoniaCode = model.SymfoniaCode,
                CashReg = new Lantevan.Models.CashRegModel { NumberCode = model.CashReg.NumberCode, Date = model.CashReg.Date },
                Business = new Lantevan.ContractorModel { Name = model.Business.Name, Street = model.Business.Street, PostCode = model.Business.PostCode, City = model.Business.City, NIP = model.Business.NIP },
                Contractor = SaleDocumentPrintParts.Contractor(model.Contractor),
                InvoicesList = model.InvoicesList.Select(i => new Lantevan.Models.SettledInvoiceModel { Name = i.Name, Value = i.Value }).ToList(),
                OverPay = model.OverPay,
                Currency = model.Currency,
                FullCost = model.FullCost,
                IssuedByName = model.IssuedByName,
                IssuedBySurname = model.IssuedBySurname
            };
        }

        /// <summary>Sends the payment named, or every payment waiting to be sent, and tells how each went; one sending at a time, so none goes twice.</summary>
        public List<(int takePaymentId, bool isSuccess, string description)> Send(int? documentId, bool sendAll, bool verifyBackgroundWorker = true)
        {
            lock (sending)
            {
                // With sendAll, the adapter's list is used, or an empty one when it is null.
                // Otherwise it is the single payment with that id (0 when no id is given), or
                // nothing when it is not found. This single path takes the payment whatever its
                // status.
                var payments = sendAll ? takePaymentDataApdater.GetAllTakePaymentsToSend().Model ?? new List<TakePayment>()
                    : new[] { takePaymentDataApdater.GetTakePayment(documentId ?? 0).Model }.Where(p => p != null).ToList();
                return payments.Select(Send).ToList();
            }
        }

        private (int, bool, string) Send(TakePayment payment)
        {
            // Stays null on success, so a sent payment is reported with a null description.
            string message = null;
            try
            {
                // The payment's device GUID is passed as both string arguments.
                var response = Repository.AddNewPayment(PaymentMapper.Map(payment), payment.HMGuid.ToString(), payment.HMGuid.ToString());
                // Needs both a successful response and a returned value. A successful response
                // without a value falls through to the error branch and is classed by its status
                // code.
                if (response.IsSucceed && response.Value != null)
                {
                    payment.HMId = response.Value.Id;
                    payment.GlobalCode = response.Value.GlobalCode;
                    payment.DocumentStatus = DocumentStatus.Sent;
                    payment.SendingErrorType = SendingErrorType.None;
                    payment.SendingErrorMsg = null;
                    foreach (var item in payment.Items)
                    {
                        item.DocumentStatus = DocumentStatus.Sent;
                        var invoice = invoiceDataAdapter.GetInvoice(item.InvoiceId).Model;
                        if (invoice == null)
                            continue;
                        // Clamped at zero: an invoice owing 50 that is paid 80 is left at 0, not
                        // -30. An invoice not stored on the device is skipped, but its item is
                        // still marked sent.
                        invoice.LeftToPay = Math.Max(0m, invoice.LeftToPay - item.PaidValue);
                        invoiceDataAdapter.InsertOrReplaceInvoice(invoice);
                    }
                }
                else
                {
                    payment.DocumentStatus = DocumentStatus.Error;
                    // A 401 becomes Unauthorized, and a status of 0 is classed as a connection
                    // error. Any other code is Rejected.
                    payment.SendingErrorType = response.StatusCode == System.Net.HttpStatusCode.Unauthorized ? SendingErrorType.Unauthorized
                        : response.StatusCode == 0 ? SendingErrorType.Connection : SendingErrorType.Rejected;
                    // The error text comes from the response's error message, or from the status
                    // code's enum name when there is none.
                    payment.SendingErrorMsg = message = response.Error?.Message ?? response.StatusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from resolving or mapping, marks the payment as a
                // connection error with the exception's message. It is not rethrown.
                payment.DocumentStatus = DocumentStatus.Error;
                payment.SendingErrorType = SendingErrorType.Connection;
                payment.SendingErrorMsg = message = ex.Message;
            }
            // Reached on every path: the sending flag is cleared, the payment saved and the update
            // posted whatever the outcome.
            payment.IsSending = false;
            takePaymentDataApdater.InsertOrRelpaceTakePayment(payment);
            PaymentUpdateBus.SendMessage(new PaymentUpdateMessage(this) { DocumentId = payment.Id });
            // Success is read back from the status just set, so only the accepted branch reports
            // true.
            return (payment.Id, payment.DocumentStatus == DocumentStatus.Sent, message);
        }

        /// <summary>
        /// These three overloads use only the document's id. Payments are matched to it through
        /// their items' invoice ids.
        /// </summary>
        public (bool isSuccess, string description) SendPaymentToInvoice(Invoice invoice, bool verifyBackgroundWorker = true) => SendFor(invoice.Id);

        public (bool isSuccess, string description) SendPaymentToRecipt(Recipt recipt, bool verifyBackgroundWorker = true) => SendFor(recipt.Id);

        public (bool isSuccess, string description) SendPaymentToFastSale(FastSaleDocument document, bool verifyBackgroundWorker) => SendFor(document.Id);

        /// <summary>Sends the payments waiting to be sent that pay the document.</summary>
        private (bool, string) SendFor(int documentId)
        {
            List<(int, bool, string)> results;
            // The matching payments are looked up and sent inside the lock, so a concurrent pass
            // in this instance cannot send them in between.
            lock (sending)
                results = PaymentsFor(documentId, DocumentStatus.WaitingForSend).Select(Send).ToList();
            // True when every payment was sent, which includes the case where none matched. The
            // description joins the failed payments' messages one per line, and is empty when all
            // went through.
            return (results.All(r => r.Item2), string.Join(Environment.NewLine, results.Where(r => !r.Item2).Select(r => r.Item3)));
        }

        public bool AddRelationToInvoice(Invoice invoice) => AddToQueue(invoice.Id);

        public bool AddRelationToRecipt(Recipt recipt) => AddToQueue(recipt.Id);

        public bool AddRelationToFastSale(FastSaleDocument fastSale) => AddToQueue(fastSale.Id);

        /// <summary>The payments saved for the sale wait for the worker to send them.</summary>
        private bool AddToQueue(int documentId)
        {
            // Only Regular payments are moved; ones already waiting, sent or in error are left
            // alone. False means nothing was moved.
            var payments = PaymentsFor(documentId, DocumentStatus.Regular);
            payments.ForEach(p => { p.DocumentStatus = DocumentStatus.WaitingForSend; takePaymentDataApdater.InsertOrRelpaceTakePayment(p); });
            return payments.Count > 0;
        }

        /// <summary>
        /// A payment matches when any of its items has this id as invoice id. Invoices, receipts
        /// and fast sales are therefore all looked up by the same key here.
        /// </summary>
        private List<TakePayment> PaymentsFor(int documentId, DocumentStatus status)
            => (takePaymentDataApdater.GetAll().Model ?? new List<TakePayment>()).Where(p => p.DocumentStatus == status && p.Items.Any(i => i.InvoiceId == documentId)).ToList();

        /// <summary>A payment of the sale's full cost into the register of that kind, saved on the device.</summary>
        public TakePayment CreateHandelPaymentToSale(BaseDocumentModel baseDocument, TakePayment payment, PaymentRegistryType paymentRegistry, decimal fullCost, string? contractorNip = null, string? transactionID = null)
        {
            // A null payment is replaced by a new one. A given payment is reused, and its items
            // are replaced by the single item below.
            payment ??= new TakePayment();
            payment.IssueDate = DateTime.Now;
            payment.ContractorId = baseDocument.ContractorId;
            // An existing customer is kept. Otherwise one is built from the sale, and a given NIP
            // takes precedence over the sale customer's.
            payment.Customer ??= new Buyer { Id = baseDocument.ContractorId, Name = baseDocument.Customer?.Name, Nip = contractorNip ?? baseDocument.Customer?.Nip };
            payment.PaymentRegistryType = paymentRegistry;
            // The gross value and the single item's paid value are both fullCost, so OverPay on
            // the printed receipt comes to 0.
            payment.GrossValue = fullCost;
            payment.TransactionID = transactionID;
            payment.DocumentStatus = DocumentStatus.Regular;
            payment.Items = new List<TakePaymentItem> { new TakePaymentItem { InvoiceId = baseDocument.Id, InvoiceHMId = baseDocument.HMId, InvoiceNumber = baseDocument.Number, PaidValue = fullCost, DocumentStatus = DocumentStatus.Regular } };
            // Saved on the device at once, in the Regular state, until AddRelationTo… queues it.
            takePaymentDataApdater.InsertOrRelpaceTakePayment(payment);
            return payment;
        }

        /// <summary>
        /// A fast sale is paid in full for its TotalValue.
        /// </summary>
        public TakePayment CreateHandelPaymentToSale(FastSaleDocument saleDocument, TakePayment payment, PaymentRegistryType paymentRegistry, string? contractorNip = null, string? transactionID = null)
            => CreateHandelPaymentToSale(saleDocument, payment, paymentRegistry, saleDocument.TotalValue, contractorNip, transactionID);

        /// <summary>A payment waiting for the worker goes back to the ones saved on the device.</summary>
        public Task<bool> CancelSending(int paymentId)
        {
            var payment = takePaymentDataApdater.GetTakePayment(paymentId).Model;
            // Only a payment in WaitingForSend can be cancelled. A missing one, or one in any
            // other state, gives false with nothing saved.
            if (payment == null || payment.DocumentStatus != DocumentStatus.WaitingForSend)
                return Task.FromResult(false);
            payment.DocumentStatus = DocumentStatus.Regular;
            // The items are reset as well as the payment.
            payment.Items.ForEach(i => i.DocumentStatus = DocumentStatus.Regular);
            // The result is whether the save succeeded.
            return Task.FromResult(takePaymentDataApdater.InsertOrRelpaceTakePayment(payment).IsCorrect);
        }

        /// <summary>
        /// Always a completed task with false and a fixed message; no PDF is fetched.
        /// </summary>
        public Task<(bool success, string message)> DownloadPaymentPdf(int documentId, string code, DocumentReportPrint printTemplate, List<DocumentReportPrintParameter> parameters)
            => Task.FromResult((false, "Brak wydruku PDF wpłaty"));
    }
}

/*
 * Send is the core of sending. SendOrder(Order) runs it on the thread pool, CheckThenSendOrder
 * screens the positions first, and the list overload runs it for each order in turn. Send,
 * CanAddDocumentToQueue, CancelSending and CancelOrder each work from the order's DocumentStatus
 * and HMId as stored through orderDataAdapter, so what one of them writes steers the others.
 * Repository, mapper, dialog and resource services are taken from the MvvmCross container when
 * used. The Lantevan print models are built from the general print models, which
 * SaleDocumentPrintParts assembles.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using Lantevan = zaltelin.Mobile.Printers.Lantevan.Core.Models;
using Printers = zaltelin.Printers.Core.Models;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Orders with the back office: a stored order is sent (AddNewOrder) and takes the number and
    /// id that come back, confirmed, or the error, staying to send; orders are made into the
    /// printers' order models, the seller being the company the settings brought; a sent order is
    /// cancelled on the back office, its PDF printout downloaded and its invoice issued. Invoices,
    /// receipts and warehouse documents made from a calendar order come with the calendar's screens:
    /// until then they make nothing.
    /// </summary>
    public class OrderService : IOrderService
    {
        /// <summary>
        /// Every read and write of local orders goes through this adapter, keyed by the local id
        /// except in CreateInvoiceForOrder.
        /// </summary>
        private readonly IOrderDataAdapter orderDataAdapter;
        private readonly IPreferencesService preferencesService;

        public OrderService(IOrderDataAdapter orderDataAdapter, IPreferencesService preferencesService)
        {
            this.orderDataAdapter = orderDataAdapter;
            this.preferencesService = preferencesService;
        }

        /// <summary>
        /// Each read of these properties asks the MvvmCross container again, so the services need
        /// only be registered by the time a method runs, not when this service is built.
        /// </summary>
        private IMobileHandelRepository Repository => Mvx.IoCProvider.Resolve<IMobileHandelRepository>();
        private IOrderMapper OrderMapper => Mvx.IoCProvider.Resolve<IOrderMapper>();
        private IDialogService DialogService => Mvx.IoCProvider.Resolve<IDialogService>();
        private IResourceService ResourceService => Mvx.IoCProvider.Resolve<IResourceService>();

        /// <summary>
        /// Send catches what the repository or mapper throw and turns it into the state's message,
        /// so the returned task carries the outcome rather than an exception.
        /// </summary>
        public Task<OperationState<List<int>>> SendOrder(Order order) => Task.Run(() => Send(order));

        /// <summary>An order with a product on two paid positions is not sent.</summary>
        public Task<OperationState<List<int>>> CheckThenSendOrder(Order order)
        {
            // Free positions are left out before grouping: product 5 on two paid positions is
            // refused here without a call, while product 5 paid once and once free goes on to be
            // sent.
            if (order.Positions.Where(p => !p.IsGratis).GroupBy(p => p.ProductId).Any(g => g.Count() > 1))
                return Task.FromResult(new OperationState<List<int>> { IsCorrect = false, Message = "Duplicated product", Model = new List<int>() });
            return SendOrder(order);
        }

        private OperationState<List<int>> Send(Order order)
        {
            // Model is never null; it holds the back-office id only when the order is confirmed,
            // and stays empty otherwise.
            var result = new OperationState<List<int>> { Model = new List<int>() };
            try
            {
                // Every path below overwrites this with Confirmed or Error before the order is
                // stored.
                order.DocumentStatus = DocumentStatus.Sending;
                var response = Repository.AddNewOrder(OrderMapper.Map(order), order.ActionGuid, order.HMGuid.ToString());
                // A success without a value is treated as an error.
                if (response.IsSucceed && response.Value != null)
                {
                    order.HMId = response.Value.Id;
                    order.Number = response.Value.Code;
                    order.DocumentStatus = DocumentStatus.Confirmed;
                    order.SendingErrorMsg = null;
                    result.Model.Add(response.Value.Id);
                }
                else
                {
                    order.DocumentStatus = DocumentStatus.Error;
                    // With no error body, the HTTP status code's text becomes the message.
                    order.SendingErrorMsg = response.Error?.Message ?? response.StatusCode.ToString();
                }
            }
            catch (Exception ex)
            {
                order.DocumentStatus = DocumentStatus.Error;
                order.SendingErrorMsg = ex.Message;
            }
            // Stored in every outcome, so the kept order holds the status and error text that
            // later lists and retries read.
            orderDataAdapter.InsertOrUpdateOrderLight(order);
            // The result is read back from the order's status, so it always agrees with what was
            // stored.
            result.IsCorrect = order.DocumentStatus == DocumentStatus.Confirmed;
            result.Message = order.SendingErrorMsg;
            return result;
        }

        /// <summary>Sends the orders named (all still to send when sendAll) and gives them back as they stand.</summary>
        public List<Order> SendOrder(List<int> orderIds, bool sendAll)
        {
            // With sendAll the given ids are ignored and a null list from the adapter becomes
            // empty; otherwise ids that find no order are dropped.
            var orders = sendAll ? orderDataAdapter.GetAllOrdersToSend().Model ?? new List<Order>()
                : orderIds.Select(id => orderDataAdapter.GetOrder(id).Model).Where(o => o != null).ToList();
            // Orders are sent one after another on the calling thread; each result state is
            // discarded, and the outcome is read from each order's own status and message.
            orders.ForEach(o => Send(o));
            return orders;
        }

        /// <summary>
        /// An order is refused for the queue when it is missing or already confirmed; message is
        /// set only on refusal and stays null otherwise.
        /// </summary>
        public bool CanAddDocumentToQueue(int documentId, int contractorId, out string message)
        {
            message = null;
            var order = orderDataAdapter.GetOrder(documentId).Model;
            if (order == null || order.DocumentStatus == DocumentStatus.Confirmed)
            {
                message = "Zamówienie zostało już wysłane";
                return false;
            }
            return true;
        }

        /// <summary>An order waiting to be sent goes back to the stored ones; one sent cannot be called back.</summary>
        public Task<bool> CancelSending(int orderId)
        {
            // A missing, confirmed or cancelled order is left untouched; any other status, Error
            // included, goes back to NotSent and the result is whether storing that succeeded.
            var order = orderDataAdapter.GetOrder(orderId).Model;
            if (order == null || order.DocumentStatus == DocumentStatus.Confirmed || order.DocumentStatus == DocumentStatus.Canceled)
                return Task.FromResult(false);
            order.DocumentStatus = DocumentStatus.NotSent;
            order.IsSending = false;
            return Task.FromResult(orderDataAdapter.InsertOrUpdateOrderLight(order).IsCorrect);
        }

        /// <summary>
        /// Cancels a sent order on the back office when it says the order can be cancelled; the
        /// stored order is then cancelled too. A refusal is shown with the back office's reason.
        /// </summary>
        public async Task<bool> CancelOrder(int orderId, CancelOrderType cancelOrderType)
        {
            var order = orderDataAdapter.GetOrder(orderId).Model;
            // HMId is set only when the back office confirmed the order, so 0 means it was never
            // sent.
            if (order == null || order.HMId == 0)
                return false;
            var canCancel = await Repository.CanCancelOrder(order.HMId);
            // CancelOrder is called only when the check succeeded and answered true; otherwise
            // cancelled stays null and the refusal path below runs.
            var cancelled = canCancel.IsSucceed && canCancel.Value ? await Repository.CancelOrder(order.HMId) : null;
            if (cancelled?.IsSucceed != true || cancelled.Value?.Canceled != true)
            {
                // The reason shown comes from the cancel call's error, else the check's error,
                // else the resource text.
                await DialogService.MessageDialogAsync(cancelled?.Error?.Message ?? canCancel.Error?.Message ?? ResourceService.GetString("orderCantBeCanceled"), "OK");
                return false;
            }
            // The local order is changed only after the back office reports it cancelled; the
            // result is whether storing succeeded.
            order.DocumentStatus = DocumentStatus.Canceled;
            return orderDataAdapter.InsertOrUpdateOrderLight(order).IsCorrect;
        }

        /// <summary>The back office's printout of a sent order, saved as a PDF named after its number.</summary>
        public async Task<(bool success, string message)> DownloadOrderPdf(int orderId, string code, DocumentReportPrint documentReportPrint, List<DocumentReportPrintParameter> parameters)
        {
            var order = orderDataAdapter.GetOrder(orderId).Model;
            if (order == null || order.HMId == 0)
                return (false, ResourceService.GetString("orderNotSent"));
            // With no report chosen, null goes to the repository; otherwise only the report's Id
            // and Name are passed on.
            var pdf = await Mvx.IoCProvider.Resolve<IMobileHandelPdfRepository>().DownloadDocumentPdf(order.HMId, documentReportPrint == null ? null : new MHDocumentReportPrint { Id = documentReportPrint.Id, Name = documentReportPrint.Name });
            if (!pdf.IsSucceed || pdf.Value == null)
                return (false, pdf.Error?.Message ?? pdf.StatusCode.ToString());
            // Every '/' and every character the platform forbids in file names becomes '_', so the
            // code "ZAM/15/A" gives "ZAM_15_A.pdf"; with no code the back-office id 4521 gives
            // "4521.pdf".
            var fileName = string.Concat((code ?? order.HMId.ToString()).Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '/' ? '_' : c)) + ".pdf";
            return await Mvx.IoCProvider.Resolve<IDownloadPdfService>().SavePdfDocument(pdf.Value, fileName) ? (true, fileName) : (false, ResourceService.GetString("pdfNotSaved"));
        }

        /// <summary>
        /// Issues the invoice for a sent order (its back-office id): the order's customer, prices,
        /// payment and positions, each naming the order's position it invoices, stored and sent as
        /// an invoice made on the device; once the back office took it the order is settled. Gives
        /// the invoice's back-office id, or 0 when it was not issued: the back office's answer is
        /// shown, and the unsent invoice is not kept, so the order can be invoiced again.
        /// </summary>
        public async Task<int> CreateInvoiceForOrder(int id)
        {
            // The id here is the back-office id. A missing or already settled order returns 0
            // without showing anything.
            var order = orderDataAdapter.GetByHMId(id).Model;
            if (order == null || order.IsSettled)
                return 0;
            // A single timestamp is used for issue and sale. A payment form of 14 days puts the
            // payment date two weeks later; with no form it is the issue day.
            var issued = DateTime.Now;
            // Values and totals are copied as they stand, not recalculated; positions with zero or
            // negative quantity are dropped, and each kept one names its order position by
            // PositionGuid.
            var invoice = new Invoice
            {
                ContractorId = order.ContractorId, Customer = order.Customer, PriceType = order.PriceType, PriceListId = order.PriceListId, ShowGrossPrices = order.ShowGrossPrices,
                Discount = order.Discount, Comment = order.Comment, PaymentForm = order.PaymentForm, VisitActionType = order.VisitActionType,
                IssueDate = issued, SaleDate = issued, PaymentDate = issued.AddDays(order.PaymentForm?.Days ?? 0),
                NetValue = order.NetValue, VatValue = order.VatValue, GrossValue = order.GrossValue, DocumentStatus = DocumentStatus.ToSend,
                Positions = order.Positions.Where(p => p.Quantity > 0m).Select(p => new InvoicePosition
                {
                    OrderPositionGuid = p.PositionGuid, ProductId = p.ProductId, Product = p.Product, ProductName = p.ProductName, ProductCode = p.ProductCode, PositionName = p.PositionName,
                    Unit = p.Unit, Quantity = p.Quantity, Vat = p.Vat, ProductPriceNet = p.ProductPriceNet, ProductPriceGross = p.ProductPriceGross,
                    ProductPriceNetBeforeHMFDiscount = p.ProductPriceNetBeforeHMFDiscount, ProductPriceGrossBeforeHMFDiscount = p.ProductPriceGrossBeforeHMFDiscount,
                    Discount = p.Discount, PriceNet = p.PriceNet, PriceGross = p.PriceGross, ValueNet = p.ValueNet, ValueVat = p.ValueVat, ValueGross = p.ValueGross,
                    IsGratis = p.IsGratis, PriceBelowMinimumReasonId = p.PriceBelowMinimumReasonId
                }).ToList()
            };
            // The same adapter stores the invoice and removes it again if sending fails.
            var invoices = Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>();
            if (!invoices.InsertOrReplaceInvoice(invoice).IsCorrect)
                return 0;
            // Only the first result is read. An empty result gives the default tuple, with no
            // message and no success, so the invoice is removed and 0 returned without a dialog.
            var (_, isSuccess, message) = (await Task.Run(() => Mvx.IoCProvider.Resolve<IInvoiceService>().SendInvoice(invoice.Id, false))).FirstOrDefault();
            // The message is shown whether the send succeeded or failed.
            if (!string.IsNullOrEmpty(message))
                await DialogService.MessageDialogAsync(message, "OK");
            if (!isSuccess)
            {
                // Dropping the unsent invoice leaves the order unsettled, so it can be invoiced
                // again.
                invoices.Remove(invoice);
                return 0;
            }
            // The order is settled against the invoice's positions; the bus then tells listeners
            // which local order changed.
            orderDataAdapter.SetSettledToDocument(order.Id, true, invoice.Positions);
            Mvx.IoCProvider.Resolve<IOrderUpdateBus>().SendMessage(new Models.Messages.OrderUpdateMessage(this) { DocumentId = order.Id });
            return invoice.HMId;
        }

        /// <summary>
        /// Completes at once and does nothing.
        /// </summary>
        public Task SyncOrdersByHMFId(int id) => Task.CompletedTask;

        public Task<int> CreateInvoiceForCalendarOrder(Order order) => Task.FromResult(0);

        public Task<int> CreateReciptForCalendarOrder(Order order) => Task.FromResult(0);

        public Task<WarehouseDocumentModel> CreateWarehouseOutDocumentForCalendarOrder(TaskModel task) => Task.FromResult<WarehouseDocumentModel>(null);

        /// <summary>
        /// These complete at once without touching any invoice or receipt.
        /// </summary>
        public Task UpdateAllRelatedInvoices(int hMOrderId) => Task.CompletedTask;

        public Task UpdateAllRelatedRecipt(int hMOrderId) => Task.CompletedTask;

        /// <summary>
        /// Sale and issue dates both take the order's issue date, the buyer and the recipient are
        /// both the order's customer, the currency is fixed to PLN, and the seller is read from the
        /// settings on every call.
        /// </summary>
        public Printers.OrderModel CreateOrderToPrint(int orderId)
        {
            var order = orderDataAdapter.GetOrder(orderId).Model;
            return new Printers.OrderModel
            {
                Id = order.Id,
                Code = order.Number,
                HeaderText = preferencesService.OrderPrintoutHeader,
                AdditionalDescription = preferencesService.OrderPrintoutDescription,
                SaleDate = order.IssueDate,
                IssuedDate = order.IssueDate,
                Company = SaleDocumentPrintParts.Company(preferencesService),
                Contractor = SaleDocumentPrintParts.Contractor(order.Customer),
                Recipient = SaleDocumentPrintParts.Contractor(order.Customer),
                IsGross = order.ShowGrossPrices,
                Positions = SaleDocumentPrintParts.Positions(order.Positions),
                NetValue = order.NetValue,
                VatValue = order.VatValue,
                GrossValue = order.GrossValue,
                Currency = "PLN",
                PaymentForm = order.PaymentForm?.Name,
                PaymentDate = order.PaymentDate
            };
        }

        /// <summary>
        /// One model per id, in the order the ids were given.
        /// </summary>
        public List<Printers.OrderModel> CreateOrderToPrint(List<int> orderIds) => orderIds.Select(CreateOrderToPrint).ToList();

        public Lantevan.OrderModel CreateOrderToPrintLantevan(int orderId)
        {
            // The Lantevan model is copied from the general print model, so both printouts carry
            // the same values and texts.
            var order = CreateOrderToPrint(orderId);
            return new Lantevan.OrderModel
            {
                Id = order.Id,
                Code = order.Code,
                HeaderText = order.HeaderText,
                SaleDate = order.SaleDate,
                IssuedDate = order.IssuedDate,
                Company = SaleDocumentPrintParts.Company(order.Company),
                Contractor = SaleDocumentPrintParts.Contractor(order.Contractor),
                Recipient = SaleDocumentPrintParts.Contractor(order.Recipient),
                IsGross = order.IsGross,
                Positions = SaleDocumentPrintParts.Positions<Lantevan.Models.OrderPosition>(order.Positions),
                NetValue = order.NetValue,
                VatValue = order.VatValue,
                GrossValue = order.GrossValue,
                Currency = order.Currency,
                PaymentForm = order.PaymentForm,
                PaymentDate = order.PaymentDate,
                AdditionalDescription = order.AdditionalDescription
            };
        }

        /// <summary>
        /// One Lantevan model per id, in the order the ids were given.
        /// </summary>
        public List<Lantevan.OrderModel> CreateOrderToPrintLantevan(List<int> orderIds) => orderIds.Select(CreateOrderToPrintLantevan).ToList();
    }
}

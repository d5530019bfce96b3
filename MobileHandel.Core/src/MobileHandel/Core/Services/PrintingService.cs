/*
 * Sends lists of stored orders, invoices, payments or warehouse documents to a printer. Each
 * public print method asks the matching service for printable models and passes them to one of two
 * private paths, chosen by the PrinterType read at that moment. The terminal path prints the
 * models one by one and stops at the first failure. The Bluetooth path connects to the stored
 * address and sends all models in one call, with this class as its status listener. The invoice,
 * payment, warehouse and printer services are resolved from the MvvmCross container on each call,
 * not held from the constructor.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using zaltelin.Mobile.Printers.Lantevan.Core.Interfaces;
using zaltelin.Printers.Core.Interfaces;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Prints stored documents on the printer the settings name: the Lantevan terminal's printer,
    /// or the Bluetooth ESC/POS printer at the settings' address (none set: the app is asked to
    /// choose one). A failure is shown to the user. Warehouse documents print from their own
    /// screens' services, which come with those screens.
    /// </summary>
    public class PrintingService : IPrintingService, IPrintStatusListener
    {
        private readonly IPreferencesService preferencesService;
        private readonly IOrderService orderService;
        private readonly IDialogService dialogService;

        public PrintingService(IPreferencesService preferencesService, IOrderService orderService, IDialogService dialogService)
        {
            this.preferencesService = preferencesService;
            this.orderService = orderService;
            this.dialogService = dialogService;
        }

        public event AskForDeafault AskForDefaultPrinterEvent;

        public Task PrintOrderAsync(Order document, bool showWaitForm = true) => PrintOrdersAsync(new List<Order> { document }, showWaitForm);

        public async Task PrintOrdersAsync(List<Order> documents, bool showWaitForm = true)
        {
            // Only the ids reach the order service, which builds the printable models itself.
            var ids = documents.Select(d => d.Id).ToList();
            if (preferencesService.PrinterType == PrinterType.Lantevan)
            {
                await PrintOnTerminal(orderService.CreateOrderToPrintLantevan(ids));
                return;
            }
            await PrintOnBluetooth(orderService.CreateOrderToPrint(ids));
        }

        public Task PrintInvoiceAsync(Invoice document, List<TakePayment> related = default, bool showWaitForm = true) => PrintInvoicesAsync(new List<Invoice> { document }, showWaitForm);

        public Task PrintPaymentAsync(TakePayment document, List<Invoice> related = default, bool showWaitForm = true) => PrintPaymentsAsync(new List<TakePayment> { document }, showWaitForm);

        public async Task PrintInvoicesAsync(List<Invoice> documents, bool showWaitForm = true)
        {
            var invoiceService = Mvx.IoCProvider.Resolve<IInvoiceService>();
            if (preferencesService.PrinterType == PrinterType.Lantevan)
            {
                await PrintOnTerminal(documents.Select(invoiceService.CreateInvoiceToPrintLantevan).ToList());
                return;
            }
            await PrintOnBluetooth(documents.Select(invoiceService.CreateInvoiceToPrint).ToList());
        }

        public async Task PrintPaymentsAsync(List<TakePayment> documents, bool showWaitForm = true)
        {
            var paymentService = Mvx.IoCProvider.Resolve<IPaymentService>();
            if (preferencesService.PrinterType == PrinterType.Lantevan)
            {
                await PrintOnTerminal(documents.Select(paymentService.GetDocumentToPrintLantevan).ToList());
                return;
            }
            await PrintOnBluetooth(documents.Select(paymentService.GetDocumentToPrint).ToList());
        }

        public async Task PrintWarehouseDocumentsAsync(List<IdCodeNameModel> documents, bool showWaitForm = true)
        {
            var warehouseDocuments = Mvx.IoCProvider.Resolve<IWarehouseDocumentService>();
            if (preferencesService.PrinterType == PrinterType.Lantevan)
            {
                await PrintOnTerminal(warehouseDocuments.CreateWarehouseDocumentToPrintLantevan(documents));
                return;
            }
            await PrintOnBluetooth(warehouseDocuments.CreateWarehouseDocumentToPrint(documents));
        }

        private async Task PrintOnTerminal<T>(List<T> models) where T : zaltelin.Mobile.Printers.Lantevan.Core.Interfaces.IPrintableDocument
        {
            var printer = Mvx.IoCProvider.Resolve<IJalreraPrinterService>();
            var response = await printer.Initialize();
            // The condition is checked before each model, so printing stops after the first
            // document that fails, and nothing prints if Initialize failed. With three documents
            // and a failure on the second, the third is skipped and the second one's message is
            // shown.
            foreach (var model in models.TakeWhile(_ => response.Succeed))
                response = await printer.PrintDocument(model);
            // The printer is closed whether or not printing succeeded, and before any message is
            // shown.
            await printer.Close();
            if (!response.Succeed)
                dialogService.MessageDialog(response.Message);
        }

        private async Task PrintOnBluetooth<T>(List<T> models) where T : zaltelin.Printers.Core.Interfaces.IPrintableDocument
        {
            var address = preferencesService.PrinterMobileAddress;
            if (string.IsNullOrEmpty(address))
            {
                // When nothing is subscribed, raising the event does nothing. In either case
                // nothing is printed and the call returns normally.
                AskForDefaultPrinterEvent?.Invoke();
                return;
            }
            var printer = Mvx.IoCProvider.Resolve<IPrintingDirectlyService>();
            try
            {
                // Task.Run moves the printer connection off the calling thread.
                await Task.Run(() => printer.Initialize(address));
                // Passing this as the listener sends per-job failures to OnFailure, which shows
                // them; exceptions thrown here go to the catch below.
                await printer.SendDocumentsToPrinter(models, address, this);
            }
            catch (Exception ex)
            {
                dialogService.MessageDialog(ex.Message);
            }
            finally
            {
                // Runs after success, after a caught exception, and when Initialize throws, so the
                // connection is closed on each of these paths.
                printer.Close();
            }
        }

        public Task OnSuccess<T>(List<T> model) where T : zaltelin.Printers.Core.Interfaces.IPrintableDocument => Task.CompletedTask;

        public Task OnFailure<T>(List<T> model, string msg) where T : zaltelin.Printers.Core.Interfaces.IPrintableDocument
        {
            dialogService.MessageDialog(msg);
            return Task.CompletedTask;
        }
    }
}

using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;

using zaltelin.Printers.Core.Interfaces;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Prints documents on the printer the settings name (PrinterType): ESC/POS on the Bluetooth
    /// printer at PrinterMobileAddress, or the Lantevan terminal's own printer. With no Bluetooth
    /// printer set, AskForDefaultPrinterEvent asks for one; a failure is shown. Payments and
    /// warehouse documents are printed from their own screens.
    /// </summary>
    public class PrintingService : IPrintingService, IPrintStatusListener
    {
        private readonly IPreferencesService preferencesService;
        private readonly IDialogService dialogService;

        public PrintingService(IPreferencesService preferencesService, IDialogService dialogService)
        {
            this.preferencesService = preferencesService;
            this.dialogService = dialogService;
        }

        public event AskForDeafault AskForDefaultPrinterEvent;

        private IInvoiceService InvoiceService => Mvx.IoCProvider.Resolve<IInvoiceService>();
        private IOrderService OrderService => Mvx.IoCProvider.Resolve<IOrderService>();

        public Task PrintOrderAsync(Order document, bool showWaitForm = true) => PrintOrdersAsync(new List<Order> { document }, showWaitForm);

        public Task PrintOrdersAsync(List<Order> documents, bool showWaitForm = true)
            => Print(documents.Select(d => OrderService.CreateOrderToPrint(d.Id)).ToList(), documents.Select(d => (zaltelin.Mobile.Printers.Lantevan.Core.Interfaces.IPrintableDocument)OrderService.CreateOrderToPrintLantevan(d.Id)).ToList());

        public Task PrintInvoiceAsync(Invoice document, List<TakePayment> related = default, bool showWaitForm = true) => PrintInvoicesAsync(new List<Invoice> { document }, showWaitForm);

        public Task PrintInvoicesAsync(List<Invoice> documents, bool showWaitForm = true)
            => Print(documents.Select(InvoiceService.CreateInvoiceToPrint).ToList(), documents.Select(d => (zaltelin.Mobile.Printers.Lantevan.Core.Interfaces.IPrintableDocument)InvoiceService.CreateInvoiceToPrintLantevan(d)).ToList());

        public Task PrintPaymentAsync(TakePayment document, List<Invoice> related = default, bool showWaitForm = true) => Task.CompletedTask;

        public Task PrintPaymentsAsync(List<TakePayment> documents, bool showWaitForm = true) => Task.CompletedTask;

        public Task PrintWarehouseDocumentsAsync(List<IdCodeNameModel> documents, bool showWaitForm = true) => Task.CompletedTask;

        private async Task Print<T>(List<T> escPos, List<zaltelin.Mobile.Printers.Lantevan.Core.Interfaces.IPrintableDocument> lantevan) where T : IPrintableDocument
        {
            if (preferencesService.PrinterType == PrinterType.Lantevan)
            {
                var printer = Mvx.IoCProvider.Resolve<zaltelin.Mobile.Printers.Lantevan.Core.Interfaces.IJalreraPrinterService>();
                var opened = await printer.Initialize();
                if (!opened.Succeed)
                {
                    await dialogService.MessageDialogAsync(opened.Message);
                    return;
                }
                foreach (var document in lantevan)
                {
                    var printed = await printer.PrintDocument(document);
                    if (!printed.Succeed)
                        await dialogService.MessageDialogAsync(printed.Message);
                }
                await printer.Close();
                return;
            }
            if (string.IsNullOrEmpty(preferencesService.PrinterMobileAddress))
            {
                AskForDefaultPrinterEvent?.Invoke();
                return;
            }
            await Mvx.IoCProvider.Resolve<IPrintingDirectlyService>().SendDocumentsToPrinter(escPos, preferencesService.PrinterMobileAddress, this);
        }

        public Task OnSuccess<T>(List<T> model) where T : IPrintableDocument => Task.CompletedTask;

        public Task OnFailure<T>(List<T> model, string msg) where T : IPrintableDocument => dialogService.MessageDialogAsync(msg);
    }
}

/*
 * Prepare loads the user's stored invoice filter, or creates a new one tagged with the user and
 * the invoice search mode. The list view pages through the invoices with GetInvoiceList,
 * GetInvoiceListCount and GetInvoicesSums. Each of these runs the adapter query on a worker thread
 * with the search word and DocumentFilter. The remaining methods act on a single invoice.
 * CopyInvoice stores a new invoice and opens it, RemoveInvoice asks for confirmation and deletes,
 * and ResendInvoice resets the status and sends. FiscalizeDocument prints on the fiscal printer
 * and copies the fiscal state back onto the list row.
 */
using Acr.UserDialogs;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Invoices
{
    /// <summary>
    /// The invoices on the device, newest first, searched and filtered by the document filter kept
    /// for the user, with their sums; what the list offers on an invoice: edit, copy to a new one,
    /// remove, send again, print, fiscalize.
    /// </summary>
    public class InvoicesViewModel : BaseViewModel
    {
        private decimal sumGross;
        private decimal sumNet;
        private decimal sumVat;
        private int numberOfDocuments;

        /// <summary>
        /// These are the rows the list shows. CopyInvoice inserts at the top and RemoveInvoice
        /// takes the matching row out, so the list changes without a reload.
        /// </summary>
        public MvxObservableCollection<Invoice> InvoiceList { get; set; } = new MvxObservableCollection<Invoice>();
        public DocumentFilterModel DocumentFilter { get; set; }
        public decimal SumGross { get => sumGross; set => SetProperty(ref sumGross, value); }
        public decimal SumNet { get => sumNet; set => SetProperty(ref sumNet, value); }
        public decimal SumVat { get => sumVat; set => SetProperty(ref sumVat, value); }
        public int NumberOfDocuments { get => numberOfDocuments; set => SetProperty(ref numberOfDocuments, value); }

        public IInvoiceService invoiceService => Mvx.IoCProvider.Resolve<IInvoiceService>();
        public IInvoiceDataAdapter InvoiceDataAdapter => Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>();
        public IInvoiceUpdateBus InvoiceUpdateBus => Mvx.IoCProvider.Resolve<IInvoiceUpdateBus>();
        public IDocumentFilterDataAdapter DocumentFilterDataAdapter => Mvx.IoCProvider.Resolve<IDocumentFilterDataAdapter>();
        public ITakePaymentDataApdater takePaymentDataApdater => Mvx.IoCProvider.Resolve<ITakePaymentDataApdater>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IPrintingService PrintingService => Mvx.IoCProvider.Resolve<IPrintingService>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();
        public IUserDialogs UserDialogs => Acr.UserDialogs.UserDialogs.Instance;

        public override void Prepare()
        {
            // The filter is kept per user and per SearchMode.Invoices. A new one is tagged with
            // both so it can later be stored and found again by the same lookup.
            DocumentFilter = DocumentFilterDataAdapter.GetFilterByUserIdAndDocumentType(PreferencesService.LoggedUserId, SearchMode.Invoices).Model
                ?? new DocumentFilterModel { UserId = PreferencesService.LoggedUserId, SearchMode = SearchMode.Invoices };
        }

        /// <summary>Keeps the filter the filter screen handed back for the next time.</summary>
        public void ReloadSearchOptions(DocumentFilterModel documentFilter)
        {
            // The filter is tagged with the user and the invoice mode before storing, so the
            // lookup in Prepare finds it next time.
            documentFilter.UserId = PreferencesService.LoggedUserId;
            documentFilter.SearchMode = SearchMode.Invoices;
            DocumentFilterDataAdapter.InsertOrReplace(documentFilter);
        }

        /// <summary>
        /// Without a search word, the list is filtered by DocumentFilter alone.
        /// </summary>
        public Task<MvxObservableCollection<Invoice>> GetInvoiceList(int startIndex, int count) => GetInvoiceList(null, startIndex, count);

        public Task<MvxObservableCollection<Invoice>> GetInvoiceList(string searchedWord, int startIndex, int count)
            => Task.Run(() => new MvxObservableCollection<Invoice>(InvoiceDataAdapter.GetAllInvoices(startIndex, count, searchedWord, DocumentFilter).Model ?? new List<Invoice>()));

        public Task<int> GetInvoiceListCount() => GetInvoiceListCount(null);

        public Task<int> GetInvoiceListCount(string searchedWord) => Task.Run(() => InvoiceDataAdapter.GetAllInvoicesCount(searchedWord, DocumentFilter).Model);

        public Task<DocumentsArchiveSummary> GetInvoicesSums(string searchedWord) => Task.Run(() => InvoiceDataAdapter.GetInvoicesSums(searchedWord, DocumentFilter).Model);

        public Task EditInvoice(Invoice invoice) => NavigationService.Navigate<InvoicesSelectedProductsViewModel, InvoiceParameter>(new InvoiceParameter { InvoiceId = invoice.Id });

        /// <summary>A new invoice for the same contractor with the same positions, saved on the device and opened for editing.</summary>
        public Task CopyInvoice(Invoice invoice)
        {
            // The invoice is reread from the store to get its full positions, with the passed row
            // used as fallback when it is not found.
            var source = InvoiceDataAdapter.GetInvoice(invoice.Id).Model ?? invoice;
            // The copy is dated today, and its payment date is today plus the form's days, so a
            // form with 14 days falls due in two weeks. Id, HMId and Code are not copied, and
            // CopyFromDocumentGuid links the copy to the source's HMGuid.
            var copy = new Invoice
            {
                IssueDate = DateTime.Today,
                SaleDate = DateTime.Today,
                ContractorId = source.ContractorId,
                Customer = new Buyer { Id = source.Customer?.Id ?? source.ContractorId, Name = source.Customer?.Name, Nip = source.Customer?.Nip },
                PriceType = source.PriceType,
                PriceListId = source.PriceListId,
                ShowGrossPrices = source.ShowGrossPrices,
                PaymentForm = source.PaymentForm,
                PaymentDate = DateTime.Today.AddDays(source.PaymentForm?.Days ?? 0),
                Comment = source.Comment,
                InvoiceCreateType = source.InvoiceCreateType,
                SchemaDocumentType = source.SchemaDocumentType,
                CopyFromDocumentGuid = source.HMGuid,
                NetValue = source.NetValue,
                VatValue = source.VatValue,
                GrossValue = source.GrossValue,
                DocumentStatus = DocumentStatus.Created,
                Positions = source.Positions.Select(p => new InvoicePosition
                {
                    Product = p.Product, ProductId = p.ProductId, ProductCode = p.ProductCode, ProductName = p.ProductName, PositionName = p.PositionName,
                    Unit = p.Unit, Quantity = p.Quantity, Vat = p.Vat, Discount = p.Discount, IsGratis = p.IsGratis,
                    ProductPriceNet = p.ProductPriceNet, ProductPriceGross = p.ProductPriceGross, PriceNet = p.PriceNet, PriceGross = p.PriceGross,
                    ValueNet = p.ValueNet, ValueVat = p.ValueVat, ValueGross = p.ValueGross
                }).ToList()
            };
            // The copy is stored first, then put at the top of the list and opened for editing by
            // its Id.
            InvoiceDataAdapter.InsertOrReplaceInvoice(copy);
            InvoiceList.Insert(0, copy);
            return EditInvoice(copy);
        }

        public async Task RemoveInvoice(Invoice invoice)
        {
            // Declining the confirmation leaves both the store and the list untouched.
            if (!await DialogService.ConfirmDialogAsync(ResourceService.GetString("removeInvoiceQuestion"), true))
                return;
            // If removal fails, its message is shown and the list row stays.
            var removed = InvoiceDataAdapter.Remove(invoice);
            if (!removed.IsCorrect)
            {
                await DialogService.MessageDialogAsync(removed.Message);
                return;
            }
            // The row is matched by Id, because the argument may be a different instance from the
            // one the list holds.
            var item = InvoiceList.FirstOrDefault(i => i.Id == invoice.Id);
            if (item != null)
                InvoiceList.Remove(item);
        }

        /// <summary>Sends an invoice that failed to go again, and shows how it went.</summary>
        public async Task ResendInvoice(Invoice invoice)
        {
            // The invoice is reread from the store, and nothing happens if it is no longer there.
            var stored = InvoiceDataAdapter.GetInvoice(invoice.Id).Model;
            if (stored == null)
                return;
            // The ToSend status is stored before sending, matching the state Save in
            // InvoicesSummaryViewModel leaves.
            stored.DocumentStatus = DocumentStatus.ToSend;
            InvoiceDataAdapter.InsertOrReplaceInvoice(stored);
            // Only the first send result is read.
            var result = (await Task.Run(() => invoiceService.SendInvoice(stored.Id, false))).FirstOrDefault();
            // The stored object's status, code and sending error are copied onto the row the list
            // shows, so the row reflects them without a reload.
            invoice.DocumentStatus = stored.DocumentStatus;
            invoice.Code = stored.Code;
            invoice.SendingErrorMsg = stored.SendingErrorMsg;
            // Without a message, no dialog is shown.
            if (!string.IsNullOrEmpty(result.message))
                await DialogService.MessageDialogAsync(result.message);
        }

        /// <summary>
        /// Prints the invoice on the fiscal printer the settings name and reports it; the driver's
        /// refusal is shown as it came.
        /// </summary>
        public async Task FiscalizeDocument(Invoice invoice)
        {
            // Without a fiscal printer address, nothing is printed.
            if (string.IsNullOrEmpty(PreferencesService.PrinterFiscalAddress))
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("noFiscalPrinter"));
                return;
            }
            bool reported;
            try
            {
                // The invoice's first payment is passed, or null when there is none. The service's
                // bool says whether the fiscalization was reported, and any exception it throws is
                // shown as its message.
                reported = await Task.Run(() => invoiceService.FiscalizeInvoice(invoice, invoice.Payments?.FirstOrDefault(), PreferencesService.PrinterFiscalAddress));
            }
            catch (Exception ex)
            {
                await DialogService.MessageDialogAsync(ex.Message);
                return;
            }
            // The fiscal status and number are reread from the store, and the row keeps its own
            // values when the invoice or the value is missing.
            var stored = InvoiceDataAdapter.GetInvoice(invoice.Id).Model;
            invoice.DocumentFiscalizationStatus = stored?.DocumentFiscalizationStatus ?? invoice.DocumentFiscalizationStatus;
            invoice.FiscalNumber = stored?.FiscalNumber ?? invoice.FiscalNumber;
            // The reported flag picks which of the two texts is shown.
            await DialogService.MessageDialogAsync(ResourceService.GetString(reported ? "invoiceFiscalized" : "invoiceFiscalizedNotReported"));
        }

        /// <summary>Opens the payment screen for the contractor with this invoice first.</summary>
        public Task CreatePayment(Buyer customer, int buyerId, int invoiceId)
            => NavigationService.Navigate<ViewModels.Payments.PaymentCreateViewModel, PaymentParameter>(new PaymentParameter { Customer = customer, ContractorId = buyerId, InvoiceId = invoiceId });

        /// <summary>Prints the warehouse documents the back office holds for the invoice.</summary>
        public async Task PrintWarehouseDocument(int hmId)
        {
            // The documents are looked up by the invoice's back-office id with the Sale marker.
            var documents = Mvx.IoCProvider.Resolve<IWarehouseDocumentService>().GetWarehouseDocumentLightModels(hmId, MarkerType.Sale);
            if (documents.Count == 0)
            {
                // Without any documents, only a message is shown and nothing is printed.
                await DialogService.MessageDialogAsync(ResourceService.GetString("noInvoiceWarehouseDocuments"), "OK");
                return;
            }
            await PrintingService.PrintWarehouseDocumentsAsync(documents);
        }

        /// <summary>Shows why, and logs the user off.</summary>
        public void LogOff_SessionExpired(string message)
        {
            // The logged-in flag is cleared before the message is shown.
            PreferencesService.IsLogged = false;
            DialogService.MessageDialog(message);
        }
    }
}

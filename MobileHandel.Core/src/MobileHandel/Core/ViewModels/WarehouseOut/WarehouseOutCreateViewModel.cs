/*
 * Creates a warehouse-out for one order, whose id arrives through Prepare. Initialize loads the
 * order's positions from the repository and maps them into Positions, where the user enters
 * quantities. Save keeps the positions that have a quantity, checks that none exceeds what is
 * available and sends them with the order id. It then reloads the order's warehouse documents into
 * Documents and prints them. A failure at load or send shows the error's message, or a generic
 * text when there is none.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.WarehouseOut
{
    /// <summary>
    /// A warehouse-out for an order (its back-office id): the positions the back office offers for
    /// it, each given out in the quantity the user sets (no more than is available). Saving sends
    /// it (AddWarehouseOutToOrder) and prints the order's warehouse documents on the printer the
    /// settings name. The details tab lists those documents.
    /// </summary>
    public class WarehouseOutCreateViewModel : BaseViewModel, IMvxViewModel<int>
    {
        private readonly IMobileHandelWarehouseDocumentRepository warehouseDocumentRepository;
        private readonly IWarehouseDocumentMapper warehouseDocumentMapper;
        private readonly IWarehouseDocumentService warehouseDocumentService;
        private readonly IPrintingService printingService;
        /// <summary>
        /// Stays zero until Prepare runs, which MvvmCross does before Initialize reads it.
        /// </summary>
        private int orderId;
        private bool visibleBasic;
        private string documentCode;
        private bool isBusy;

        public WarehouseOutCreateViewModel(IMobileHandelWarehouseDocumentRepository warehouseDocumentRepository, IWarehouseDocumentMapper warehouseDocumentMapper, IWarehouseDocumentService warehouseDocumentService,
            IPrintingService printingService)
        {
            this.warehouseDocumentRepository = warehouseDocumentRepository;
            this.warehouseDocumentMapper = warehouseDocumentMapper;
            this.warehouseDocumentService = warehouseDocumentService;
            this.printingService = printingService;
            SaveCommand = new MvxAsyncCommand(Save);
        }

        public MvxObservableCollection<WarehouseDocumentItem> Positions { get; private set; } = new MvxObservableCollection<WarehouseDocumentItem>();

        public MvxObservableCollection<IdCodeNameModel> Documents { get; } = new MvxObservableCollection<IdCodeNameModel>();

        /// <summary>True while the positions tab is shown, false on the details tab.</summary>
        public bool VisibleBasic
        {
            get => visibleBasic;
            set => SetProperty(ref visibleBasic, value);
        }

        /// <summary>What the back office answered the sent document with.</summary>
        public string DocumentCode
        {
            get => documentCode;
            private set => SetProperty(ref documentCode, value);
        }

        public bool IsBusy
        {
            get => isBusy;
            private set => SetProperty(ref isBusy, value);
        }

        public IMvxAsyncCommand SaveCommand { get; }

        public void Prepare(int parameter) => orderId = parameter;

        public override async Task Initialize()
        {
            await base.Initialize();
            var positions = warehouseDocumentRepository.GetWarehouseOutPositionsByOrderId(orderId);
            // On failure Positions stays empty and the screen stays open, so Save will report that
            // there are no positions.
            if (!positions.IsSucceed)
            {
                await DialogService.MessageDialogAsync(positions.Error?.Message ?? ResourceService.GetString("warehouseDocumentNotSent"));
                return;
            }
            Positions = warehouseDocumentMapper.Map(positions.Value);
            // Positions has no notifying setter, so the new collection is announced here for the
            // bindings.
            await RaisePropertyChanged(nameof(Positions));
        }

        private async Task Save()
        {
            if (IsBusy)
                return;
            // Only positions given a quantity are sent; the rest are left out.
            var positions = Positions.Where(p => p.UserQuantity > 0).ToList();
            if (positions.Count == 0)
            {
                await DialogService.MessageDialogAsync(ResourceService.GetString("warehouseDocumentNoPositions"));
                return;
            }
            // The first position over its available quantity is named together with that quantity,
            // and nothing is sent. For example, 6 entered against 5 available stops the save.
            if (positions.FirstOrDefault(p => p.UserQuantity > p.AvailableQuantity) is { } tooMuch)
            {
                await DialogService.MessageDialogAsync(string.Format(ResourceService.GetString("warehouseOutQuantityOverAvailable"), tooMuch.ProductName, tooMuch.AvailableQuantity));
                return;
            }
            try
            {
                IsBusy = true;
                // The chosen positions are mapped back to the repository's form and sent for the
                // order in one call.
                var sent = warehouseDocumentRepository.AddWarehouseOutToOrder(orderId, warehouseDocumentMapper.Map(positions), false);
                if (!sent.IsSucceed)
                {
                    await DialogService.MessageDialogAsync(sent.Error?.Message ?? ResourceService.GetString("warehouseDocumentNotSent"));
                    return;
                }
                // Set only after a successful send; a failed send leaves the earlier code and
                // documents in place.
                DocumentCode = sent.Value;
                Documents.Clear();
                // The list is rebuilt from what the service returns for this order, then printed
                // as a whole.
                foreach (var document in warehouseDocumentService.GetWarehouseDocumentLightModels(orderId, MarkerType.Order))
                    Documents.Add(document);
                // Printing runs while IsBusy is still set, so a new save cannot start until
                // printing ends. The screen stays open afterwards.
                await printingService.PrintWarehouseDocumentsAsync(Documents.ToList());
            }
            finally
            {
                // Cleared even when sending or printing throws.
                IsBusy = false;
            }
        }
    }
}

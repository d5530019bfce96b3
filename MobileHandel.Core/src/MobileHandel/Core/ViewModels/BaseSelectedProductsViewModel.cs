using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels
{
    /// <summary>
    /// The positions of a document being built (an order, an invoice, a receipt). Products are
    /// added through the document's product picker; a position may get its free goods; the totals
    /// are summed per VAT rate; Next goes on to the document's summary.
    /// </summary>
    public abstract class BaseSelectedProductsViewModel<TDocument, TPosition> : BaseViewModel
        where TDocument : BaseDocumentModel, new()
        where TPosition : BaseDocumentItemModel, new()
    {
        private bool isDiscountVisible;
        private decimal netValue;
        private decimal vatValue;
        private decimal grossValue;

        public List<TPosition> SelectedProductsList { get; set; } = new List<TPosition>();
        public bool IsDiscountVisible { get => isDiscountVisible; set => SetProperty(ref isDiscountVisible, value); }
        public string DiscountText => ResourceService.GetString(IsDiscountVisible ? "hideDiscount" : "showDiscount");
        public bool IsBaseDiscountOnPosition => SelectedProductsList.Any(p => p.BasePositionGuid == null && p.Discount > 0m);
        public decimal NetValue { get => netValue; private set => SetProperty(ref netValue, value); }
        public decimal VatValue { get => vatValue; private set => SetProperty(ref vatValue, value); }
        public decimal GrossValue { get => grossValue; private set => SetProperty(ref grossValue, value); }

        /// <summary>Asks the view to show the list again, the position given highlighted (-1: none).</summary>
        public event Action<int> RefreshListEvent;

        public IMvxAsyncCommand AddProductsCommand => new MvxAsyncCommand(AddProducts);
        public IMvxAsyncCommand NextCommand => new MvxAsyncCommand(Next);

        public IPositionValueService PositionValueService => Mvx.IoCProvider.Resolve<IPositionValueService>();
        public IDocumentQuantityVerificationService DocumentQuantityVerificationService => Mvx.IoCProvider.Resolve<IDocumentQuantityVerificationService>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IMarketingActionDataAdapter MarketingActionDataAdapter => Mvx.IoCProvider.Resolve<IMarketingActionDataAdapter>();
        public IPriceBelowMinimumReasonDataAdapter PriceBelowMinimumReasonDataAdapter => Mvx.IoCProvider.Resolve<IPriceBelowMinimumReasonDataAdapter>();
        public IProductDeliveryMapper ProductDeliveryMapper => Mvx.IoCProvider.Resolve<IProductDeliveryMapper>();
        public IDeliveryService DeliveryService => Mvx.IoCProvider.Resolve<IDeliveryService>();
        public IQuantityService QuantityService => Mvx.IoCProvider.Resolve<IQuantityService>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();

        /// <summary>The document the positions belong to.</summary>
        protected abstract TDocument Document { get; }

        /// <summary>Gives the document the positions as its own.</summary>
        protected abstract void SetDocumentPositions(List<TPosition> positions);

        /// <summary>Opens the document's product picker; the positions picked, null when it was left.</summary>
        protected abstract Task<List<TPosition>> PickProducts();

        /// <summary>Goes on to the document's summary.</summary>
        protected abstract Task GoToSummary();

        /// <summary>
        /// Sums the positions' values per VAT rate and the VAT of each rate from its sum: from the
        /// net sum for a net document, from the gross sum for a gross one; the document's totals
        /// are the sums over the rates.
        /// </summary>
        public void SumTotalPrices()
        {
            SetDocumentPositions(SelectedProductsList);
            decimal net = 0m, vat = 0m, gross = 0m;
            foreach (var rate in SelectedProductsList.GroupBy(p => p.Vat))
            {
                if (Document.ShowGrossPrices)
                {
                    var rateGross = rate.Sum(p => p.ValueGross);
                    var rateNet = Math.Round(rateGross * 100m / (100m + rate.Key), 2, MidpointRounding.AwayFromZero);
                    net += rateNet;
                    vat += rateGross - rateNet;
                    gross += rateGross;
                }
                else
                {
                    var rateNet = rate.Sum(p => p.ValueNet);
                    var rateVat = Math.Round(rateNet * rate.Key / 100m, 2, MidpointRounding.AwayFromZero);
                    net += rateNet;
                    vat += rateVat;
                    gross += rateNet + rateVat;
                }
            }
            Document.NetValue = NetValue = net;
            Document.VatValue = VatValue = vat;
            Document.GrossValue = GrossValue = gross;
        }

        public void ClearDiscount()
        {
            foreach (var position in SelectedProductsList.Where(p => p.BasePositionGuid == null))
                position.Discount = 0m;
        }

        public void ChangeDiscountVisibility()
        {
            IsDiscountVisible = !IsDiscountVisible;
            RaisePropertyChanged(() => DiscountText);
        }

        /// <summary>Adds a free position of the same product, tied to the paid one.</summary>
        public Task AddFreebies(TPosition position)
        {
            var freebie = new TPosition
            {
                Product = position.Product,
                ProductId = position.ProductId,
                ProductName = position.ProductName,
                ProductCode = position.ProductCode,
                PositionName = position.PositionName,
                Unit = position.Unit,
                Vat = position.Vat,
                Quantity = 1m,
                IsGratis = true,
                IsManualAddedGratis = true,
                BasePositionGuid = position.PositionGuid
            };
            PositionValueService.CalculateAllPricesOnPositon(freebie, Document.ShowGrossPrices);
            SelectedProductsList.Insert(SelectedProductsList.IndexOf(position) + 1, freebie);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(freebie));
            return Task.CompletedTask;
        }

        public virtual Task SelectDeliveryDocuments(TPosition position) => Task.CompletedTask;

        public virtual Task SelectWarehouseQuantity(TPosition position) => Task.CompletedTask;

        /// <summary>Opens the screen given on the position, and shows the list again when it is back.</summary>
        protected async Task EditPosition<TViewModel>(TPosition position) where TViewModel : IMvxViewModel<TPosition, TPosition>
        {
            await NavigationService.Navigate<TViewModel, TPosition, TPosition>(position);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(position));
        }

        /// <summary>
        /// A new document for the contractor, issued today: at the contractor's price type (the
        /// documents' default when it has none) and price list, to be paid in its payment days.
        /// </summary>
        protected TDocument NewDocumentFor(Contractor contractor)
            => new TDocument
            {
                IssueDate = DateTime.Today,
                ContractorId = contractor.Id,
                Customer = new Buyer { Id = contractor.Id, Name = contractor.Name, Nip = contractor.Nip },
                PriceType = contractor.PriceType == default ? PreferencesService.DefaultPriceTypeForDocuments : contractor.PriceType,
                PriceListId = contractor.PriceListId,
                PaymentDate = DateTime.Today.AddDays(contractor.PaymentDays)
            };

        /// <summary>The product picker's options for the document: its customer and prices, in the mode given.</summary>
        protected TOptions PickerOptions<TOptions>(AdapterModes adapterMode) where TOptions : SelectProductsOptions, new()
            => new TOptions
            {
                AdapterMode = adapterMode,
                Contractor = Document.Customer,
                GrossPrices = Document.ShowGrossPrices,
                PriceType = Document.PriceType,
                PriceListId = Document.PriceListId
            };

        private async Task AddProducts()
        {
            var picked = await PickProducts();
            if (picked == null)
                return;
            foreach (var item in picked.Where(i => !SelectedProductsList.Contains(i)))
            {
                item.Vat = item.Product?.Vat ?? item.Vat;
                item.Unit = item.Product?.Unit ?? item.Unit;
                SelectedProductsList.Add(item);
            }
            SumTotalPrices();
            RefreshListEvent?.Invoke(-1);
        }

        private async Task Next()
        {
            if (SelectedProductsList.Count == 0 || SelectedProductsList.All(p => p.Quantity <= 0m))
            {
                DialogService.MessageDialog(ResourceService.GetString("noPositionsInDocument"));
                return;
            }
            SumTotalPrices();
            await GoToSummary();
        }
    }
}

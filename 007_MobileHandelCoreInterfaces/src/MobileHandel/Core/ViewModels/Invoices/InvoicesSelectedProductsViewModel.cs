using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Invoices
{
    /// <summary>
    /// The positions of an invoice being built: a stored invoice opened by its id, or a new one for
    /// the contractor. Products are added through the product picker; the totals are summed per
    /// VAT rate; Next goes on to the summary.
    /// </summary>
    public class InvoicesSelectedProductsViewModel : BaseViewModel, IMvxViewModel<InvoiceParameter>
    {
        private bool isDiscountVisible;
        private decimal netValue;
        private decimal vatValue;
        private decimal grossValue;

        public Invoice Invoice { get; private set; }
        public List<InvoicePosition> SelectedProductsList { get; set; } = new List<InvoicePosition>();
        public DocumentCreatingMode CreatingMode { get; private set; }
        public bool ShouldRestrictToVehicleWarehouses => false;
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

        public IInvoiceDataAdapter InvoiceDataAdapter => Mvx.IoCProvider.Resolve<IInvoiceDataAdapter>();
        public IPositionValueService PositionValueService => Mvx.IoCProvider.Resolve<IPositionValueService>();
        public IDocumentQuantityVerificationService DocumentQuantityVerificationService => Mvx.IoCProvider.Resolve<IDocumentQuantityVerificationService>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IMarketingActionDataAdapter MarketingActionDataAdapter => Mvx.IoCProvider.Resolve<IMarketingActionDataAdapter>();
        public IPriceBelowMinimumReasonDataAdapter PriceBelowMinimumReasonDataAdapter => Mvx.IoCProvider.Resolve<IPriceBelowMinimumReasonDataAdapter>();
        public IProductDeliveryMapper ProductDeliveryMapper => Mvx.IoCProvider.Resolve<IProductDeliveryMapper>();
        public IInvoiceProductQuantityMapper InvoiceProductQuantityMapper => Mvx.IoCProvider.Resolve<IInvoiceProductQuantityMapper>();
        public IDeliveryService DeliveryService => Mvx.IoCProvider.Resolve<IDeliveryService>();
        public IQuantityService QuantityService => Mvx.IoCProvider.Resolve<IQuantityService>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();

        public void Prepare(InvoiceParameter parameter)
        {
            if (parameter.InvoiceId != 0)
            {
                Invoice = InvoiceDataAdapter.GetInvoice(parameter.InvoiceId).Model;
            }
            else
            {
                var contractor = InvoiceDataAdapter.Get<Contractor>(parameter.ContractorId).Model;
                Invoice = new Invoice
                {
                    IssueDate = DateTime.Today,
                    SaleDate = DateTime.Today,
                    ContractorId = contractor.Id,
                    Customer = new Buyer { Id = contractor.Id, Name = contractor.Name, Nip = contractor.Nip },
                    PriceType = contractor.PriceType == default ? PreferencesService.DefaultPriceTypeForDocuments : contractor.PriceType,
                    PriceListId = contractor.PriceListId,
                    PaymentDate = DateTime.Today.AddDays(contractor.PaymentDays),
                    DocumentStatus = DocumentStatus.Created
                };
            }
            SelectedProductsList = Invoice.Positions.ToList();
        }

        /// <summary>
        /// Sums the positions' values per VAT rate and the VAT of each rate from its sum: from the
        /// net sum for a net invoice, from the gross sum for a gross one; the invoice's totals are
        /// the sums over the rates.
        /// </summary>
        public void SumTotalPrices()
        {
            Invoice.Positions = SelectedProductsList;
            decimal net = 0m, vat = 0m, gross = 0m;
            foreach (var rate in SelectedProductsList.GroupBy(p => p.Vat))
            {
                if (Invoice.ShowGrossPrices)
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
            Invoice.NetValue = NetValue = net;
            Invoice.VatValue = VatValue = vat;
            Invoice.GrossValue = GrossValue = gross;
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
        public Task AddFreebies(InvoicePosition position)
        {
            var freebie = new InvoicePosition
            {
                Product = position.Product, ProductId = position.ProductId, ProductName = position.ProductName, ProductCode = position.ProductCode,
                PositionName = position.PositionName, Unit = position.Unit, Vat = position.Vat, Quantity = 1m,
                IsGratis = true, IsManualAddedGratis = true, BasePositionGuid = position.PositionGuid
            };
            PositionValueService.CalculateAllPricesOnPositon(freebie, Invoice.ShowGrossPrices);
            SelectedProductsList.Insert(SelectedProductsList.IndexOf(position) + 1, freebie);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(freebie));
            return Task.CompletedTask;
        }

        public Task SelectDeliveryDocuments(InvoicePosition position) => Task.CompletedTask;

        public Task SelectWarehouseQuantity(InvoicePosition position) => Task.CompletedTask;

        private async Task AddProducts()
        {
            var picked = await NavigationService.Navigate<InvoicesProductsViewModel, SelectInvoiceProductsOptions, List<InvoicePosition>>(new SelectInvoiceProductsOptions
            {
                AdapterMode = AdapterModes.Orders,
                Contractor = Invoice.Customer,
                GrossPrices = Invoice.ShowGrossPrices,
                PriceType = Invoice.PriceType,
                PriceListId = Invoice.PriceListId,
                PassedReciptItems = SelectedProductsList
            });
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
            await NavigationService.Navigate<InvoicesSummaryViewModel, Invoice>(Invoice);
        }
    }
}

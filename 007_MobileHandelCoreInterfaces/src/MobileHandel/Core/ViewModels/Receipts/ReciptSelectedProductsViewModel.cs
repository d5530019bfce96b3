using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// The positions of a receipt being built for a contractor, at the receipts' default price
    /// type and the contractor's price list and payment form. Products are added through the
    /// product picker; the totals are summed per VAT rate; Next goes on to the summary.
    /// </summary>
    public class ReciptSelectedProductsViewModel : BaseViewModel, IMvxViewModel<Contractor>
    {
        private bool isDiscountVisible;

        public Recipt Order { get; private set; }
        public List<ReciptItem> SelectedProductsList { get; set; } = new List<ReciptItem>();
        public bool IsDiscountVisible { get => isDiscountVisible; set => SetProperty(ref isDiscountVisible, value); }
        public string DiscountText => ResourceService.GetString(IsDiscountVisible ? "hideDiscount" : "showDiscount");
        public bool IsBaseDiscountOnPosition => SelectedProductsList.Any(p => p.BasePositionGuid == null && p.Discount > 0m);
        public decimal GrossValue => Order?.GrossValue ?? 0m;

        /// <summary>Asks the view to show the list again, the position given highlighted (-1: none).</summary>
        public event Action<int> RefreshListEvent;

        public IMvxAsyncCommand AddProductsCommand => new MvxAsyncCommand(AddProducts);
        public IMvxAsyncCommand NextCommand => new MvxAsyncCommand(Next);

        public IReciptDataAdapter ReciptDataAdapter => Mvx.IoCProvider.Resolve<IReciptDataAdapter>();
        public IPositionValueService PositionValueService => Mvx.IoCProvider.Resolve<IPositionValueService>();
        public IDocumentQuantityVerificationService DocumentQuantityVerificationService => Mvx.IoCProvider.Resolve<IDocumentQuantityVerificationService>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IMarketingActionDataAdapter MarketingActionDataAdapter => Mvx.IoCProvider.Resolve<IMarketingActionDataAdapter>();
        public IPriceBelowMinimumReasonDataAdapter PriceBelowMinimumReasonDataAdapter => Mvx.IoCProvider.Resolve<IPriceBelowMinimumReasonDataAdapter>();
        public IProductDeliveryMapper ProductDeliveryMapper => Mvx.IoCProvider.Resolve<IProductDeliveryMapper>();
        public IReciptProductQuantityMapper ReciptProductQuantityMapper => Mvx.IoCProvider.Resolve<IReciptProductQuantityMapper>();
        public IDeliveryService DeliveryService => Mvx.IoCProvider.Resolve<IDeliveryService>();
        public IQuantityService QuantityService => Mvx.IoCProvider.Resolve<IQuantityService>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();

        public void Prepare(Contractor parameter)
        {
            var paymentForms = ReciptDataAdapter.GetAll<PaymentForm>().Model ?? new List<PaymentForm>();
            Order = new Recipt
            {
                IssueDate = DateTime.Now,
                ContractorId = parameter.Id,
                Customer = new Buyer { Id = parameter.Id, Name = parameter.Name, Nip = parameter.Nip },
                PriceType = PreferencesService.DefaultPriceTypeForReceipts,
                PriceListId = parameter.PriceListId,
                ShowGrossPrices = PreferencesService.DefaultPriceKindForReceipts == zaltelin.WebAPI.Interface.MobileHandel.Enums.MH_PriceKind.Gross,
                PaymentForm = paymentForms.FirstOrDefault(f => f.Id == parameter.PaymentFormId) ?? paymentForms.FirstOrDefault(),
                DocumentStatus = DocumentStatus.NotSent
            };
        }

        /// <summary>
        /// Sums the positions' values per VAT rate and the VAT of each rate from its sum: from the
        /// gross sum for a gross receipt, from the net sum for a net one.
        /// </summary>
        public void SumTotalPrices()
        {
            Order.Items = SelectedProductsList;
            decimal net = 0m, vat = 0m;
            foreach (var rate in SelectedProductsList.GroupBy(p => p.Vat))
            {
                if (Order.ShowGrossPrices)
                {
                    var rateGross = rate.Sum(p => p.ValueGross);
                    var rateNet = Math.Round(rateGross * 100m / (100m + rate.Key), 2, MidpointRounding.AwayFromZero);
                    net += rateNet;
                    vat += rateGross - rateNet;
                }
                else
                {
                    var rateNet = rate.Sum(p => p.ValueNet);
                    net += rateNet;
                    vat += Math.Round(rateNet * rate.Key / 100m, 2, MidpointRounding.AwayFromZero);
                }
            }
            (Order.NetValue, Order.VatValue, Order.GrossValue) = (net, vat, net + vat);
            RaisePropertyChanged(() => GrossValue);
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
        public Task AddFreebies(ReciptItem reciptItem)
        {
            var freebie = new ReciptItem
            {
                Product = reciptItem.Product, ProductId = reciptItem.ProductId, ProductName = reciptItem.ProductName, ProductCode = reciptItem.ProductCode,
                PositionName = reciptItem.PositionName, Unit = reciptItem.Unit, Vat = reciptItem.Vat, Quantity = 1m, IsGratis = true, IsManualAddedGratis = true,
                BasePositionGuid = reciptItem.PositionGuid
            };
            PositionValueService.CalculateAllPricesOnPositon(freebie, Order.ShowGrossPrices);
            SelectedProductsList.Insert(SelectedProductsList.IndexOf(reciptItem) + 1, freebie);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(freebie));
            return Task.CompletedTask;
        }

        public async Task SelectDeliveryDocuments(ReciptItem reciptItem)
        {
            await NavigationService.Navigate<ReciptDeliveriesSelectViewModel, ReciptItem, ReciptItem>(reciptItem);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(reciptItem));
        }

        public async Task SelectWarehouseQuantity(ReciptItem reciptItem)
        {
            await NavigationService.Navigate<ReciptWarehouseQuantitySelectViewModel, ReciptItem, ReciptItem>(reciptItem);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(reciptItem));
        }

        private async Task AddProducts()
        {
            var picked = await NavigationService.Navigate<ReciptProductsViewModel, SelectProductsOptions, List<ReciptItem>>(new SelectProductsOptions
            {
                AdapterMode = AdapterModes.Normal,
                Contractor = Order.Customer,
                GrossPrices = Order.ShowGrossPrices,
                PriceType = Order.PriceType,
                PriceListId = Order.PriceListId,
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
            await NavigationService.Navigate<ReciptSummaryViewModel, Recipt>(Order);
        }
    }
}

using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>
    /// The positions of an order being built: a stored order opened by its id, or a new one for
    /// the contractor. Products are added through the product picker; the totals are summed per
    /// VAT rate; Next goes on to the summary, and the screen closes once the order is saved.
    /// </summary>
    public class OrderSelectedPoductsViewModel : BaseViewModel, IMvxViewModel<OrderParameter>
    {
        private bool isDiscountVisible;
        private decimal netValue;
        private decimal vatValue;
        private decimal grossValue;

        public Order Order { get; private set; }
        public List<OrderItem> SelectedProductsList { get; set; } = new List<OrderItem>();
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

        public IOrderDataAdapter OrderDataAdapter => Mvx.IoCProvider.Resolve<IOrderDataAdapter>();
        public IPositionValueService PositionValueService => Mvx.IoCProvider.Resolve<IPositionValueService>();
        public IDocumentQuantityVerificationService DocumentQuantityVerificationService => Mvx.IoCProvider.Resolve<IDocumentQuantityVerificationService>();
        public IColorProvider ColorProvider => Mvx.IoCProvider.Resolve<IColorProvider>();
        public IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        public IMarketingActionDataAdapter MarketingActionDataAdapter => Mvx.IoCProvider.Resolve<IMarketingActionDataAdapter>();
        public IPriceBelowMinimumReasonDataAdapter PriceBelowMinimumReasonDataAdapter => Mvx.IoCProvider.Resolve<IPriceBelowMinimumReasonDataAdapter>();
        public IProductDeliveryMapper ProductDeliveryMapper => Mvx.IoCProvider.Resolve<IProductDeliveryMapper>();
        public IOrderProductQuantityMapper ProductQuantityMapper => Mvx.IoCProvider.Resolve<IOrderProductQuantityMapper>();
        public IDeliveryService DeliveryService => Mvx.IoCProvider.Resolve<IDeliveryService>();
        public IQuantityService QuantityService => Mvx.IoCProvider.Resolve<IQuantityService>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();

        public void Prepare(OrderParameter parameter)
        {
            if (parameter.OrderId != 0)
            {
                Order = OrderDataAdapter.GetOrder(parameter.OrderId).Model;
            }
            else
            {
                var contractor = OrderDataAdapter.Get<Contractor>(parameter.ContractorId).Model;
                Order = new Order
                {
                    IssueDate = DateTime.Today,
                    ContractorId = contractor.Id,
                    Customer = new Buyer { Id = contractor.Id, Name = contractor.Name, Nip = contractor.Nip },
                    PriceType = contractor.PriceType == default ? PreferencesService.DefaultPriceTypeForDocuments : contractor.PriceType,
                    PriceListId = contractor.PriceListId,
                    PaymentForm = contractor.PaymentFormId == null ? null : OrderDataAdapter.Find<PaymentForm>(contractor.PaymentFormId.Value).Model,
                    PaymentDate = DateTime.Today.AddDays(contractor.PaymentDays),
                    DocumentStatus = DocumentStatus.NotSent
                };
            }
            SelectedProductsList = Order.Positions.ToList();
        }

        /// <summary>
        /// Sums the positions' values per VAT rate and the VAT of each rate from its sum: from the
        /// net sum for a net order, from the gross sum for a gross one; the order's totals are the
        /// sums over the rates.
        /// </summary>
        public void SumTotalPrices()
        {
            Order.Positions = SelectedProductsList;
            decimal net = 0m, vat = 0m, gross = 0m;
            foreach (var rate in SelectedProductsList.GroupBy(p => p.Vat))
            {
                if (Order.ShowGrossPrices)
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
            Order.NetValue = NetValue = net;
            Order.VatValue = VatValue = vat;
            Order.GrossValue = GrossValue = gross;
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
        public Task AddFreebies(OrderItem orderItem)
        {
            var freebie = new OrderItem
            {
                Product = orderItem.Product,
                ProductId = orderItem.ProductId,
                ProductName = orderItem.ProductName,
                ProductCode = orderItem.ProductCode,
                PositionName = orderItem.PositionName,
                Unit = orderItem.Unit,
                Vat = orderItem.Vat,
                Quantity = 1m,
                IsGratis = true,
                IsManualAddedGratis = true,
                BasePositionGuid = orderItem.PositionGuid
            };
            PositionValueService.CalculateAllPricesOnPositon(freebie, Order.ShowGrossPrices);
            SelectedProductsList.Insert(SelectedProductsList.IndexOf(orderItem) + 1, freebie);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(freebie));
            return Task.CompletedTask;
        }

        public Task SelectDeliveryDocuments(OrderItem orderItem) => Task.CompletedTask;

        public async Task SelectWarehouseQuantity(OrderItem orderItem)
        {
            await NavigationService.Navigate<OrderWarehouseQuantitySelectViewModel, OrderItem, OrderItem>(orderItem);
            RefreshListEvent?.Invoke(SelectedProductsList.IndexOf(orderItem));
        }

        private async Task AddProducts()
        {
            var picked = await NavigationService.Navigate<OrderPoductsViewModel, SelectProductsOptions, List<OrderItem>>(new SelectProductsOptions
            {
                AdapterMode = AdapterModes.Positions,
                Contractor = Order.Customer,
                GrossPrices = Order.ShowGrossPrices,
                PriceType = Order.PriceType,
                PriceListId = Order.PriceListId,
                PassedOrderItems = SelectedProductsList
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
            var saved = await NavigationService.Navigate<OrderSummaryViewModel, Order, StructParameter<bool>>(Order);
            if (saved?.Value == true)
                await NavigationService.Close(this);
        }
    }
}

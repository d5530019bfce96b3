using Acr.UserDialogs;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.ViewModels
{
    /// <summary>
    /// Picks products into a document: it is opened with the document's options and hands back
    /// the positions picked (the ones given with a quantity set), or null when left without.
    /// </summary>
    public abstract class ProductsPickerViewModel<TOptions, TItem> : BaseViewModel, IMvxViewModel<TOptions, List<TItem>>, IMvxViewModelResult<List<TItem>>
        where TOptions : SelectProductsOptions
        where TItem : BaseDocumentItemModel
    {
        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public TOptions Options { get; private set; }
        public List<TItem> ProductList { get; set; } = new List<TItem>();
        /// <summary>The positions picked so far, which the list's checked rows are added to.</summary>
        public List<TItem> AdditionalProductList { get; set; } = new List<TItem>();
        public ProductFilterModel ProductFilter { get; set; } = new ProductFilterModel();
        /// <summary>The document type's reservation setting, which the categories are read for.</summary>
        public abstract MH_ReservationCreate ReservationType { get; }
        public List<SpinnerItem> CategoriesList { get; private set; } = new List<SpinnerItem>();

        /// <summary>Raised by the OK button: the view adds the checked rows, then calls AddProducts.</summary>
        public event Func<object, EventArgs, Task> OnProductPick;
        /// <summary>Raised by "add all": the view adds every product that the filter shows.</summary>
        public event Func<object, EventArgs, Task> OnProductPickSpec;

        public IMvxAsyncCommand ProductPickCommand => new MvxAsyncCommand(() => OnProductPick?.Invoke(this, EventArgs.Empty) ?? Task.CompletedTask);
        public IMvxAsyncCommand ProductPickSpecCommand => new MvxAsyncCommand(() => OnProductPickSpec?.Invoke(this, EventArgs.Empty) ?? Task.CompletedTask);

        public IUserDialogs UserDialogs => Acr.UserDialogs.UserDialogs.Instance;
        public IProductService ProductService => Mvx.IoCProvider.Resolve<IProductService>();
        public IProductDataAdapter ProductDataAdapter => Mvx.IoCProvider.Resolve<IProductDataAdapter>();
        public IProductCategoryDataAdapter ProductCategoryDataAdapter => Mvx.IoCProvider.Resolve<IProductCategoryDataAdapter>();
        public IPositionValueService PositionValueService => Mvx.IoCProvider.Resolve<IPositionValueService>();
        public IDocumentQuantityVerificationService DocumentQuantityVerificationService => Mvx.IoCProvider.Resolve<IDocumentQuantityVerificationService>();
        public IMarketingActionDataAdapter MarketingActionDataAdapter => Mvx.IoCProvider.Resolve<IMarketingActionDataAdapter>();
        public IPriceBelowMinimumReasonDataAdapter PriceBelowMinimumReasonDataAdapter => Mvx.IoCProvider.Resolve<IPriceBelowMinimumReasonDataAdapter>();
        public IProductDeliveryMapper ProductDeliveryMapper => Mvx.IoCProvider.Resolve<IProductDeliveryMapper>();
        public IDeliveryService DeliveryService => Mvx.IoCProvider.Resolve<IDeliveryService>();
        public IQuantityService QuantityService => Mvx.IoCProvider.Resolve<IQuantityService>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();
        public ISyncTypeProvider SyncTypeProvider => Mvx.IoCProvider.Resolve<ISyncTypeProvider>();

        public void Prepare(TOptions parameter)
        {
            Options = parameter;
        }

        public override Task Initialize()
        {
            LoadCategories();
            return base.Initialize();
        }

        /// <summary>All products first (id 0), then the categories that hold products for the stock setting.</summary>
        public void LoadCategories()
        {
            var categories = ProductCategoryDataAdapter.GetAllCategories(ReservationType, PreferencesService.OnlyInStock)?.Model ?? new List<ProductCategory>();
            CategoriesList = new List<SpinnerItem> { new SpinnerItem { Id = 0, Name = ResourceService.GetString("allCategories") } }
                .Concat(categories.Select(c => new SpinnerItem { Id = c.Id, Name = c.Name })).ToList();
            RaisePropertyChanged(() => CategoriesList);
        }

        /// <summary>Hands back the positions that have a quantity.</summary>
        public Task AddProducts(List<TItem> items)
            => NavigationService.Close(this, items.Where(i => i.Quantity > 0m).ToList());

        /// <summary>Picks the deliveries a position is taken from; by default the position stays as it is.</summary>
        public virtual Task<TItem> SelectDeliveryDocuments(TItem item) => Task.FromResult(item);

        /// <summary>Picks the warehouse quantities a position is taken from; by default the position stays as it is.</summary>
        public virtual Task<TItem> SelectQuantitiesDocuments(TItem item) => Task.FromResult(item);
    }
}

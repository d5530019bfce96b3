/*
 * Holds the product browser's state: the product list, the filter and the categories for the
 * spinner. The categories load once, in Initialize, using the reservation type and the in-stock
 * setting from preferences.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>The product browser: products by category, search and filter, with their stock and prices.</summary>
    public class ProductsViewModel : BaseViewModel
    {
        public List<Product> ProductList { get; set; } = new List<Product>();
        public ProductFilterModel ProductFilter { get; set; } = new ProductFilterModel();
        /// <summary>
        /// Read from preferences on each access, so a changed setting shows up the next time
        /// categories load.
        /// </summary>
        public MH_ReservationCreate ReservationType => PreferencesService.TypeOfOrderReservation;
        public List<SpinnerItem> CategoriesList { get; private set; } = new List<SpinnerItem>();

        public IProductDataAdapter ProductDataAdapter => Mvx.IoCProvider.Resolve<IProductDataAdapter>();
        public IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();
        public ISyncTypeProvider SyncTypeProvider => Mvx.IoCProvider.Resolve<ISyncTypeProvider>();

        public override Task Initialize()
        {
            // Categories load synchronously, before the base initialization runs.
            LoadCategories();
            return base.Initialize();
        }

        /// <summary>All products first (id 0), then the categories that hold products for the stock setting.</summary>
        public void LoadCategories()
        {
            // Only categories that match the reservation type and the only-in-stock setting come
            // back. A null result or model gives an empty list, which leaves just the all-products
            // entry.
            var categories = Mvx.IoCProvider.Resolve<IProductCategoryDataAdapter>().GetAllCategories(ReservationType, PreferencesService.OnlyInStock)?.Model ?? new List<ProductCategory>();
            CategoriesList = new List<SpinnerItem> { new SpinnerItem { Id = 0, Name = ResourceService.GetString("allCategories") } }
                .Concat(categories.Select(c => new SpinnerItem { Id = c.Id, Name = c.Name })).ToList();
            // The property has a private auto setter that does not notify, so the change is raised
            // here by hand.
            RaisePropertyChanged(() => CategoriesList);
        }
    }
}

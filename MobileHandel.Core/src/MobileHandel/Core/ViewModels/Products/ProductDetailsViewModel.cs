/*
 * Loads the product whose id the navigation parameter carries, once, in Prepare, and keeps it for
 * the view; Product stays null until then, or when the adapter returns no model.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models.Parameters;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Products
{
    /// <summary>A product's data and its prices by sale price type.</summary>
    public class ProductDetailsViewModel : BaseViewModel, IMvxViewModel<ProductParameter>
    {
        public Product Product { get; private set; }

        public void Prepare(ProductParameter parameter)
        {
            Product = Mvx.IoCProvider.Resolve<IProductDataAdapter>().Get(parameter.ProductId).Model;
        }
    }
}

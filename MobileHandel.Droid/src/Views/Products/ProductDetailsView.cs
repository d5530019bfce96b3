/*
 * Shows a product's details and fills its sale-price grid. The RecyclerView gets a grid layout
 * whose column count comes from preferences, plus an adapter over the product's sale price types.
 * Setup stops early if the layout has no price list or the product has no price types. The price
 * type with Id 0 is dropped unless preferences enable showing the base price.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.ViewModels.Products;
using MobileHandel.Droid.Adapters;
using System.Linq;

namespace MobileHandel.Droid.Views.Products
{
    [Activity(Label = "ProductDetailsView", ScreenOrientation = ScreenOrientation.Portrait)]

    public class ProductDetailsView : BaseView<ProductDetailsViewModel>
    {

        int pricesColumnCount;
        RecyclerView prices;
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.productDetailsView);

            var pricesView = FindViewById(Resource.Id.salePricesList);

            // If the layout has no view with this id, prices stays null and the method returns
            // before any grid setup.
            if (pricesView != null)
                prices = (RecyclerView)pricesView;

            if (prices == null)
                return;

            pricesColumnCount = ViewModel.PreferencesService.PriceTypeColumnsCount;
            var layoutManager = new GridLayoutManager(this, pricesColumnCount);

            if (ViewModel.Product == null || ViewModel.Product.SalePriceTypes.IsNullOrEmpty())
                return;

            var datasource = ViewModel.Product.SalePriceTypes;

            if (!ViewModel.PreferencesService.ShowProductBasePrice && datasource.Any(x => x.Id == 0))
                datasource.RemoveAll(x => x.Id == 0);

            prices.SetLayoutManager(layoutManager);
            prices.SetAdapter(new SalePriceTypeProductAdapter(datasource, ViewModel.Product));
        }
    }
}

/*
 * Shows an order's product rows entirely through DocumentProductsAdapter, with no overrides of its
 * own.
 */
using System.Collections.Generic;
using Android.Content;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>The rows of an order's products (see DocumentProductsAdapter).</summary>
    public class OrderProductsAdapter : DocumentProductsAdapter<OrderItem>
    {
        /// <summary>
        /// The base gets the list, the listener, the mode, the gross-price and discount flags,
        /// preferences, marketing actions, price-below-minimum reasons and the quantity
        /// verification service. The other arguments are not passed on.
        /// </summary>
        public OrderProductsAdapter(Context context, List<OrderItem> items, IOrderProductListItemListener listener, AdapterModes adapterMode, bool showGrossPrices, MH_PriceType priceType, bool isDiscountVisible, IPreferencesService preferencesService,
            List<MarketingAction> marketingActions, List<PriceBelowMinimumReason> priceBelowMinimumReasons, MarketingAction defaultMarketingAction, int priceListId, Contractor contractor, IDocumentQuantityVerificationService documentQuantityVerificationService, IColorProvider colorProvider)
            : base(items, listener, adapterMode, showGrossPrices, isDiscountVisible, preferencesService, marketingActions, priceBelowMinimumReasons, documentQuantityVerificationService)
        {
        }
    }
}

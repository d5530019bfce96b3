/*
 * Shows a receipt's product rows through DocumentProductsAdapter. It changes only the input limits
 * of each row's quantity and discount fields.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The rows of a receipt's products (see DocumentProductsAdapter); a quantity field takes at
    /// most 999999.
    /// </summary>
    public class ReciptProductsAdapter : DocumentProductsAdapter<ReciptItem>
    {
        /// <summary>
        /// The base gets the list, the listener, the mode, the price and discount flags,
        /// preferences, both marketing lists and the verification service. The other arguments are
        /// not passed on.
        /// </summary>
        public ReciptProductsAdapter(Context context, List<ReciptItem> items, IReciptProductListItemListener listener, AdapterModes adapterMode, bool showGrossPrices, MH_PriceType priceType, bool isDiscountVisible, IPreferencesService preferencesService,
            List<MarketingAction> marketingActions, List<PriceBelowMinimumReason> priceBelowMinimumReasons, MarketingAction defaultMarketingAction, int priceListId, Contractor contractor, IDocumentQuantityVerificationService documentQuantityVerificationService)
            : base(items, listener, adapterMode, showGrossPrices, isDiscountVisible, preferencesService, marketingActions, priceBelowMinimumReasons, documentQuantityVerificationService)
        {
        }

        protected override void SetQuantityPrecision(PositionViewHolder row, int precision)
        {
            // The quantity stays between 0 and 999999 with the precision given for the row. The
            // discount stays between 0 and 99.99 with two decimals.
            row.Quantity.SetFilters(new IInputFilter[] { new QuantityRoundingFilter(0m, 999999m, precision) });
            row.Discount.SetFilters(new IInputFilter[] { new MinMaxRoundingFilter(0m, 99.99m, 2) });
        }
    }
}

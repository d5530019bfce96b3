/*
 * Binds one invoice position to its row in a recycler list: it lays out the price and quantity
 * columns, picks the unit used for collective packaging, sets the spinner selections and
 * recomputes totals, checkbox state and minimum-price flags. The methods share the adapter's
 * fields and write back into the position and its product. The packaging count in
 * SetupBindingForConfigurableMode divides by the SelectedConversionMHUnit that
 * AdditionalUnitsSteup assigns. SetupBindingForConfigurableMode ends in VerifyRowItem, which
 * recalculates prices through PositionValueService and then calls VerifyDiscount. VerifyDiscount
 * may then overwrite Discount, PriceBelowMinimum and the checkbox again.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Extensions;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Linq;

namespace MobileHandel.Droid.Adapters
{
    public partial class InvoiceProductsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Switches the row between two column layouts by layout weight. Without virtual price
        /// lists the previous-price cells are hidden and each label and value pair splits 2.3 to 2.
        /// With them, labels take 1.4 and the previous and current columns 1.3 each. The position
        /// is read only in the second branch.
        /// </summary>
        private void ContractorLastPrices(InvoicePosition oi, PositionViewHolder mHolder)
        {
            TableRow.LayoutParams mParams;

            if (!preferencesService.IsVirtualPriceLists)
            {
                mHolder.PreviousLabelsRow.Visibility = ViewStates.Gone;
                mHolder.PreviousValueTotalLabel.Visibility = ViewStates.Gone;
                mHolder.EmptyLabel1.Visibility = ViewStates.Gone;
                mHolder.PreviousPrice.Visibility = ViewStates.Gone;
                mHolder.EmptyLabel2.Visibility = ViewStates.Gone;
                // Width 0 with a weight lets the TableRow share the free width by weight, so the
                // weights alone fix the column proportions.
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 2.3f);
                mHolder.OrderPriceLabel.LayoutParameters = mParams;
                mHolder.OrderPriceLabel.SetPadding(0, 0, 5, 0);
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 2f);
                mHolder.Price.LayoutParameters = mParams;
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 2.3f);
                mHolder.OrderTotalPriceLabel.LayoutParameters = mParams;
                mHolder.OrderTotalPriceLabel.SetPadding(0, 0, 5, 0);
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 2f);
                mHolder.TotalPrice.LayoutParameters = mParams;
                mHolder.TotalPrice.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
            }
            else
            {
                mHolder.PreviousLabelsRow.Visibility = ViewStates.Visible;
                mHolder.PreviousValueTotalLabel.Visibility = ViewStates.Visible;
                mHolder.EmptyLabel1.Visibility = ViewStates.Visible;
                mHolder.PreviousPrice.Visibility = ViewStates.Visible;
                mHolder.EmptyLabel2.Visibility = ViewStates.Visible;
                TableRow.LayoutParams mPreviousColumnsParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.3f);
                mHolder.PreviousValueTotalLabel.LayoutParameters = mPreviousColumnsParams;
                // Previous total is the last price times the current quantity, e.g. 4.50 × 3 =
                // 13.50; VerifyRowItem refreshes it later while this label is visible.
                mHolder.PreviousValueTotalLabel.Text = ((oi.LastProductPrice * oi.Quantity).ToString(NumberFormatProvider.CurrencyValueFormat));
                mHolder.PreviousValueTotalLabel.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                TableRow.LayoutParams mTotalParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.4f);
                mHolder.OrderTotalPriceLabel.LayoutParameters = mTotalParams;
                mHolder.OrderTotalPriceLabel.SetPadding(0, 0, 5, 0);
                mPreviousColumnsParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.3f);
                mHolder.PreviousPrice.LayoutParameters = mPreviousColumnsParams;
                mHolder.PreviousPrice.Text = (oi.LastProductPrice.ToString(NumberFormatProvider.CurrencyValueFormat));
                mHolder.PreviousPrice.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                mTotalParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.3f);
                mHolder.TotalPrice.LayoutParameters = mTotalParams;
                mHolder.TotalPrice.Gravity = GravityFlags.Right | GravityFlags.CenterVertical;
                mTotalParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.4f);
                mHolder.OrderPriceLabel.LayoutParameters = mTotalParams;
                mHolder.OrderPriceLabel.SetPadding(0, 0, 5, 0);
                mPreviousColumnsParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.3f);
                mHolder.Price.LayoutParameters = mPreviousColumnsParams;
            }
        }

        /// <summary>
        /// Chooses the product's selected packaging unit and conversion factor from the
        /// evidence-unit preference, writing them into the product. It then either shows the
        /// collective-packaging columns or, in supplier turnover inquiry, puts the unit text into
        /// the quantity label.
        /// </summary>
        private void AdditionalUnitsSteup(PositionViewHolder mHolder, InvoicePosition oi)
        {
            switch (preferencesService.EvidenceUnit)
            {
                case MH_EvidenceUnit.YES:
                    // A zero factor means the product has no such unit, so the earlier selection
                    // is kept unchanged; the same holds in the next two cases.
                    if (oi.Product.ConversionAdditionalFirst != 0)
                    {
                        oi.Product.SelectedConversionMHUnit = oi.Product.ConversionAdditionalFirst;
                        oi.Product.SelectedUnit = oi.Product.UnitAdditionalFirst;
                    }

                    break;
                case MH_EvidenceUnit.NO:
                    if (oi.Product.ConversionAdditionalSecond != 0)
                    {
                        oi.Product.SelectedConversionMHUnit = oi.Product.ConversionAdditionalSecond;
                        oi.Product.SelectedUnit = oi.Product.UnitAdditionalSecond;
                    }

                    break;
                case MH_EvidenceUnit.MH:
                    if (oi.Product.ConversionMHUnit != 0)
                    {
                        oi.Product.SelectedConversionMHUnit = oi.Product.ConversionMHUnit;
                        oi.Product.SelectedUnit = oi.Product.MHUnit;
                    }

                    break;
                // With no evidence unit the selection is left as it was.
                case MH_EvidenceUnit.None:
                default:

                    break;
            }
            // In supplier turnover inquiry the quantity label shows unit and factor, e.g. "BOX
            // x12", and the collective columns are not touched.
            if (adapterMode != AdapterModes.TurnoverSupplierInquiry)
            {
                mHolder.Unit.Text = oi.Product.Unit;

                // Collective columns appear only when a nonzero factor is selected, which matches
                // the guard before the division in SetupBindingForConfigurableMode.
                if (oi.Product.SelectedConversionMHUnit != 0)
                    CollectiveQuantitiesVisibility(mHolder, ViewStates.Visible, oi);
                else
                    CollectiveQuantitiesVisibility(mHolder, ViewStates.Gone, oi);
            }
            else
            {
                if (!oi.Product.SelectedUnit.IsNullOrEmpty())
                    mHolder.OrderQuantityLabel.Text = $"{oi.Product.SelectedUnit} x{oi.Product.SelectedConversionMHUnit}";
                else
                    mHolder.OrderQuantityLabel.Text = "";
            }
        }
        /// <summary>
        /// Shows or hides the collective-packaging cells and rebalances the quantity row. The
        /// weights total 4.3 either way (2 + 2.3 hidden, 1 + 1.1 + 1.5 + 0.7 shown), so the row
        /// keeps the same overall proportion.
        /// </summary>
        private static void CollectiveQuantitiesVisibility(PositionViewHolder mHolder, ViewStates viewState, InvoicePosition oi)
        {
            mHolder.CollectivePackagingUnitLabel.Visibility = viewState;
            mHolder.CollectivePackagingQuantity.Visibility = viewState;

            if (viewState == ViewStates.Gone)
            {
                TableRow.LayoutParams mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 2f);
                mHolder.Quantity.LayoutParameters = mParams;
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 2.3f);
                mHolder.OrderQuantityLabel.LayoutParameters = mParams;
                mHolder.OrderQuantityLabel.SetPadding(0, 0, 5, 0);
            }
            else
            {
                // Label reads like "BOX x12" from the selected unit and factor.
                mHolder.CollectivePackagingUnitLabel.Text = $"{oi.Product.SelectedUnit} x{oi.Product.SelectedConversionMHUnit}";
                TableRow.LayoutParams mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, 1f);
                mHolder.CollectivePackagingUnitLabel.LayoutParameters = mParams;
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.1f);
                mHolder.CollectivePackagingQuantity.LayoutParameters = mParams;
                mHolder.CollectivePackagingQuantity.Gravity = GravityFlags.Right;
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 1.5f);
                mHolder.Quantity.LayoutParameters = mParams;
                mParams = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.WrapContent, 0.7f);
                mHolder.OrderQuantityLabel.LayoutParameters = mParams;
                mHolder.OrderQuantityLabel.SetPadding(0, 0, 5, 0);
            }
        }

        /// <summary>
        /// Fills the editable fields of a position row: discount, currency, net or gross unit
        /// price, quantities and spinners. It finishes by running the full verification, so those
        /// fields must be set before it.
        /// </summary>
        private void SetupBindingForConfigurableMode(PositionViewHolder mHolder, InvoicePosition oi, bool isShoppinglist)
        {
            // "G29" prints the discount without trailing zeros, e.g. 5.50 becomes "5.5";
            // VerifyDiscount may parse this text back.
            mHolder.DiscountValue.Text = oi.Discount.ToString("G29");
            mHolder.CurrencyLabel.Text = oi.Product.Currency;
            mHolder.Price.Text = grossPrices ? oi.ProductPriceGross.ToString(NumberFormatProvider.CurrencyValueFormat) : oi.ProductPriceNet.ToString(NumberFormatProvider.CurrencyValueFormat);



            mHolder.DiscountCategoryValue.Text = oi.Discount.ToString(NumberFormatProvider.DiscountValueFormat);
            // A zero or negative quantity leaves both quantity fields empty rather than showing 0.
            if (oi.Quantity > 0)
            {
                mHolder.Quantity.Text = oi.Quantity.ToString();
                // Packages = quantity ÷ factor, rounded to four places, e.g. 30 ÷ 12 = 2.5; the
                // nonzero check keeps the division defined.
                if (preferencesService.EvidenceUnit != MH_EvidenceUnit.None && oi.Product.SelectedConversionMHUnit != 0)
                    mHolder.CollectivePackagingQuantity.Text = Math.Round(oi.Quantity / oi.Product.SelectedConversionMHUnit, 4).ToString();

            }
            else
            {
                mHolder.Quantity.Text = "";
                mHolder.CollectivePackagingQuantity.Text = "";
            }

            // The marketing-action spinner is preset only for shopping-list rows.
            if (isShoppinglist)
            {
                SetDefaultMarketingAction(mHolder, oi);

            }

            SetDefaultPriceBelowMinimumReason(mHolder, oi);

            mHolder.CustomPriceReason.Text = oi.CustomPriceReason;
            mHolder.CurrencyLabel.Text = oi.Product.Currency;
            mHolder.CurrencyLabelTotal.Text = oi.Product.Currency;

            // Runs last because it recalculates prices and derives the checkbox from the values
            // set above.
            VerifyRowItem(mHolder, oi);
        }

        /// <summary>
        /// Preselects the below-minimum reason matching the position's reason id; an id of 0 means
        /// none chosen and selects the first entry.
        /// </summary>
        private void SetDefaultPriceBelowMinimumReason(PositionViewHolder mHolder, InvoicePosition oi)
        {
            if (oi.PriceBelowMinimumReasonId != 0)
            {
                int? pos = priceBelowMinimumReasons.FindIndex(x => x.Id == oi.PriceBelowMinimumReasonId);
                mHolder.PriceBelowMinimumReasons.SetSelection(pos.HasValue ? pos.Value : 0);
            }
            else
            {
                mHolder.PriceBelowMinimumReasons.SetSelection(0);
            }
        }

        /// <summary>
        /// Presets the marketing-action spinner. An action already on the position wins. Otherwise
        /// positions tied to a base position are left alone. Then the adapter-wide default is
        /// applied unless the user changed the action by hand, and the product's own default, if
        /// found, overrides it.
        /// </summary>
        private void SetDefaultMarketingAction(PositionViewHolder mHolder, InvoicePosition oi)
        {
           
            if (oi.MarketingAction != null)
            {
                int? pos = marketingActions.FindIndex(x => x.Id == oi.MarketingAction.Id);
                mHolder.ActionsSpinner.SetSelection(pos.HasValue ? pos.Value : 0);
            }
            else
            {
                // Positions carrying a base position id keep whatever the spinner shows.
                if (oi.BasePositionGuid.HasValue)
                    return;

                // The spinner is assumed to hold action codes as strings, so defaults are located
                // by code.
                var adapter = (ArrayAdapter<string>)mHolder.ActionsSpinner.Adapter;
                if (defaultMarketingAction != null && !oi.MarketingActionManualChanged)
                {
                    int spinner_pos = adapter.GetPosition(defaultMarketingAction.Code);
                    // Passing false to SetSelection selects the item without animating the
                    // spinner.
                    mHolder.ActionsSpinner.SetSelection(spinner_pos, false);
                }
                else
                {
                    mHolder.ActionsSpinner.SetSelection(0);
                }


                // Runs after the adapter default, so when both exist the product's default action
                // is the one left selected.
                if (oi.Product.DefaultMarketingActionOid != null && !oi.MarketingActionManualChanged)
                {
                    var ma = marketingActions.FirstOrDefault(x => x.Id == oi.Product.DefaultMarketingActionOid);
                    if (ma != null)
                    {
                        int spinner_pos = adapter.GetPosition(ma.Code);
                        mHolder.ActionsSpinner.SetSelection(spinner_pos, false);

                    }

                }

            }
        }

        /// <summary>
        /// Recalculates the position's prices and derives the row's state from them: the HMF
        /// discount row, the checkbox, the gratis price-error flag, the link between gratis and
        /// main positions, the total and the previous total. It then hands over to VerifyDiscount.
        /// </summary>
        private void VerifyRowItem(PositionViewHolder mHolder, InvoicePosition oi)
        {
            PositionValueService.CalculateAllPricesOnPositon(oi, grossPrices);

            var discountHMF = oi.DiscountHMF;
            if (discountHMF > 0)
            {
                mHolder.ProductDiscount.Text = discountHMF.ToString();
                mHolder.BaseDiscountRow.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.BaseDiscountRow.Visibility = ViewStates.Gone;
            }

            var totalValue = grossPrices ? oi.TotalValueWithVat : oi.TotalValueNet;

            // A row counts as checked only with a positive total and quantity, e.g. quantity 0
            // leaves it unchecked.
            var isChecked = totalValue > 0 && oi.Quantity > 0;

            // A price below minimum needs a written reason before the row can stay checked; a zero
            // net price is exempt.
            if (oi.PriceBelowMinimum && string.IsNullOrEmpty(oi.CustomPriceReason) && oi.ProductPriceNet > 0)
            {
                isChecked = false;

            }

            // Flags a price error when the promotional value covers the discounted net value, e.g.
            // 2 × 1.00 = 2.00 against a net of 2.00. The flag is set only for a gratis position
            // whose action has a basic quantity and that has no base position; in every other case
            // the flag is cleared.
            if ((oi.MarketingAction != null && oi.PromotionalQuantity * oi.MarketingAction.PromotionalPrice >= oi.TotalValueNetWithDiscount))
            {
                if (oi.MarketingAction.BasicQuantity > 0 && oi.IsGratis == true)
                {
                    if (oi.BasePositionGuid == null)
                    {
                        isChecked = false;
                        oi.IsPriceError = true;
                    }
                    else
                        oi.IsPriceError = false;
                }
                else
                    oi.IsPriceError = false;
            }
            else
            {
                oi.IsPriceError = false;
            }



            // A gratis row shows the name of the main position it belongs to, found by Guid among
            // the adapter's positions.
            if (oi.BasePositionGuid != null)
            {
                mHolder.BaseGratisLayout.Visibility = ViewStates.Gone;
                var mainPosition = products.FirstOrDefault(x => x.Guid == oi.BasePositionGuid);
                if (mainPosition != null)
                    mHolder.PositionNameForGratis.Text = mainPosition.PositionName;
            }
            else
            {
                // Main rows count the gratis positions pointing at them; e.g. two linked rows show
                // "2" and make the gratis layout visible.
                if (oi.BasePositionGuid == null)
                {
                    var gratisCount = products.Where(x => x.BasePositionGuid == oi.Guid).ToList().Count;
                    mHolder.GratisCountForPosition.Text = gratisCount.ToString();
                    if (gratisCount <= 0)
                        mHolder.BaseGratisLayout.Visibility = ViewStates.Gone;
                    else
                        mHolder.BaseGratisLayout.Visibility = ViewStates.Visible;
                }
            }

            mHolder.CheckBox.Checked = isChecked;
            mHolder.TotalPrice.Text = totalValue.ToString(NumberFormatProvider.CurrencyValueFormat);

            // The quantity error is cleared once the quantity fits within the product's available
            // quantity; otherwise any existing error stays.
            if (oi.Quantity <= oi.Product.HandelQuantity)
                mHolder.Quantity.Error = null;

            // Visibility here mirrors the virtual price list choice made in ContractorLastPrices.
            if (mHolder.PreviousValueTotalLabel.Visibility == ViewStates.Visible)
            {
                mHolder.PreviousValueTotalLabel.Text = ((oi.LastProductPrice * oi.Quantity).ToString(NumberFormatProvider.CurrencyValueFormat));
            }

            VerifyDiscount(mHolder, oi);
        }

        /// <summary>
        /// Applies the discount to price and value, updates the below-minimum flag and the reason
        /// layout, and sets the checkbox again. It does nothing when discounts are hidden, unless
        /// the position is gratis with a base position. It also does nothing outside the new-order,
        /// shopping-list, quote and edit-order modes.
        /// </summary>
        private void VerifyDiscount(PositionViewHolder mHolder, InvoicePosition oi)
        {

            if (isDiscountVisible == false && (oi.IsGratis == false || oi.BasePositionGuid == null))
                return;

            if (adapterMode != AdapterModes.NewCustomerOrder && adapterMode != AdapterModes.ShopppinglistOrder && adapterMode != AdapterModes.QuoteForCustomer && adapterMode != AdapterModes.EditOrder)
                return;

            // The discount is rewritten as text and then read back, so the value stored below is
            // the formatted value.
            mHolder.DiscountCategoryValue.Text = oi.Discount.ToString(NumberFormatProvider.DiscountValueFormat);
            decimal discount;
            // With category discounts the category field is used, otherwise the plain discount
            // field; a failed parse leaves the discount at 0.
            if (preferencesService.CategoryDiscount == CategoryDiscount.True || preferencesService.CategoryDiscount == CategoryDiscount.All)
                decimal.TryParse(mHolder.DiscountCategoryValue.Text, out discount);
            else
                decimal.TryParse(mHolder.DiscountValue.Text, out discount);

            // Writes the parsed discount into the position, so later price reads use it.
            oi.Discount = discount;

            decimal priceWithDiscount;
            decimal valueWithDiscount;
            if (oi.Discount > 0)
            {
                priceWithDiscount = grossPrices ? oi.ProductPriceGrossWithDiscount : oi.ProductPriceNetWithDiscount;
                valueWithDiscount = grossPrices ? oi.TotalValueWithVatAndDiscount : oi.TotalValueNetWithDiscount;

                mHolder.DiscountPriceText.Text = priceWithDiscount.ToString(NumberFormatProvider.CurrencyValueFormat);
                mHolder.DiscountValueText.Text = valueWithDiscount.ToString(NumberFormatProvider.CurrencyValueFormat);
            }
            else
            {

                priceWithDiscount = grossPrices ? oi.ProductPriceGross : oi.ProductPriceNet;
                valueWithDiscount = grossPrices ? oi.TotalValueWithVat : oi.TotalValueNet;

                mHolder.DiscountPriceText.Text = priceWithDiscount.ToString(NumberFormatProvider.CurrencyValueFormat);
                mHolder.DiscountValueText.Text = valueWithDiscount.ToString(NumberFormatProvider.CurrencyValueFormat);

            }


            // Compares the discounted price rounded to cents, e.g. 9.996 rounds to 10.00 and is
            // not below a minimum of 10.00; gratis rows tied to a base position keep their flag.
            if (!oi.IsGratis || oi.BasePositionGuid == null)
                oi.PriceBelowMinimum = (Math.Round(priceWithDiscount, 2) < oi.ProductMinimumPrice);

            mHolder.PriceBelowMinimumReasonsLayout.Visibility = GetCustomPriceVisibility(oi);

            // Recomputed from the discounted value, this replaces the checkbox state set earlier
            // in VerifyRowItem; the same missing-reason rule applies.
            var isChecked = valueWithDiscount > 0 && oi.Quantity > 0;

            if (oi.PriceBelowMinimum && string.IsNullOrEmpty(oi.CustomPriceReason) && oi.ProductPriceNet > 0)
            {
                isChecked = false;
            }

            mHolder.CheckBox.Checked = isChecked;

        }
    }
}

/*
 * Builds the per-row helpers of an invoice-position list: tooltip text with each product's
 * warehouse and handel stock, price and reason resets, category-wide discounts, list updates, the
 * row view holder, and the warehouse filters taken from the selected vehicles. Every method works
 * on the adapter's shared fields: the `products` list, `listener`, `preferencesService`, the
 * reason and marketing-action lists, and the highlight state. Changes to the list or its values
 * call `NotifyDataSetChanged` so rows rebind. `RemoveItem` and `SetCategoryDiscount` also pass the
 * whole list to `listener.ItemsChanged`; `AddItems` does not. `SetItems` has to run before
 * `AddItems`, which drops its input while no list is set.
 */
using Acr.UserDialogs;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Provider;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Managers;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Managers;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ARModels;
using MobileHandel.Core.Models.DTOModels;
using MobileHandel.Core.Models.Filters;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Providers;
using MobileHandel.Core.Services;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Managers;
using MobileHandel.Droid.Utils;
using MvvmCross;
using Newtonsoft.Json;
using Realms;
using System;
using System.Collections.Generic;
using System.Linq;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Adapters
{
    public partial class InvoiceProductsAdapter : RecyclerView.Adapter
    {
        #region Helper Methods

        #region Tooltips

        /// <summary>
        /// Returns the given message with a blank line, a heading and one line per warehouse
        /// appended; the caller's string is not changed. With the `_` reservation type only the
        /// default warehouse is listed. Otherwise every warehouse with a positive
        /// `WarehouseQuantity` is listed in ascending `WarehouseValidity` order. Example: A=5
        /// (validity later), B=0, C=2 (validity earlier) gives "C: 2" then "A: 5", each formatted
        /// with the product's quantity format and followed by its unit; B is left out.
        /// </summary>
        private string GetWarehouseQuantites(InvoicePosition oi, string message)
        {
            // Two line breaks keep this block apart from any text the message already holds.
            message += Environment.NewLine + Environment.NewLine + ResourceService.GetString("warehouseQuantities");

            if (preferencesService.TypeOfInvoiceReservation == MH_ReservationCreate._)
            {
                // `FirstOrDefault` yields null when the product has no entry for the default
                // warehouse, which selects the fallback branch below.
                var wi = oi.Product.WarehousesQuantities.FirstOrDefault(x => x.WarehouseId == preferencesService.DefaultWarehouseId);

                if (wi != null)
                {
                    message += $"{Environment.NewLine}{wi.WarehouseCode}: {wi.WarehouseQuantity.ToString(QuantityFormatService.GetFormat(oi.Product))} {oi.Product.Unit}";
                }
                else
                {
                    // The fallback takes its code from preferences and prints the fixed literal
                    // "0,00", not a value formatted by `QuantityFormatService`.
                    message += $"{Environment.NewLine}{preferencesService.DefaultWarehouseCode}: 0,00 {oi.Product.Unit}";
                }
            }
            else
            {
                // Only positive quantities are shown. Ordering by `WarehouseValidity` sets the
                // order of the lines, not which lines appear.
                foreach (var warehouse in oi.Product.WarehousesQuantities
                                .Where(x => x.WarehouseQuantity > decimal.Zero)
                                .OrderBy(x => x.WarehouseValidity))
                {
                    message += $"{Environment.NewLine}{warehouse.WarehouseCode}: {warehouse.WarehouseQuantity.ToString(QuantityFormatService.GetFormat(oi.Product))} {oi.Product.Unit}";
                }

                // Applies the same positive-quantity test as the loop, so the fallback line
                // appears exactly when the loop wrote nothing.
                bool hasAnyVisible =
                !oi.Product.WarehousesQuantities.IsNullOrEmpty() &&
                oi.Product.WarehousesQuantities.Any(x => x.WarehouseQuantity > decimal.Zero);

                if (!hasAnyVisible)
                {
                    // This fallback has no warehouse code, unlike the default-warehouse fallback
                    // above.
                    message += $"{Environment.NewLine}0,00 {oi.Product.Unit}";
                }
            }

            return message;
        }

        /// <summary>
        /// Same layout and branching as `GetWarehouseQuantites`, but it reads `HandelQuantity` and
        /// uses the "handelQuantities" heading. Keep the two methods in step when either changes.
        /// </summary>
        private string GetHandelQuantites(InvoicePosition oi, string message)
        {
            message += Environment.NewLine + Environment.NewLine + ResourceService.GetString("handelQuantities");

            if (preferencesService.TypeOfInvoiceReservation == MH_ReservationCreate._)
            {
                var wi = oi.Product.WarehousesQuantities.FirstOrDefault(x => x.WarehouseId == preferencesService.DefaultWarehouseId);

                if (wi != null)
                {
                    message += $"{Environment.NewLine}{wi.WarehouseCode}: {wi.HandelQuantity.ToString(QuantityFormatService.GetFormat(oi.Product))} {oi.Product.Unit}";
                }
                else
                {
                    message += $"{Environment.NewLine}{preferencesService.DefaultWarehouseCode}: 0,00 {oi.Product.Unit}";
                }
            }
            else
            {
                foreach (var warehouse in oi.Product.WarehousesQuantities.Where(x => x.HandelQuantity > decimal.Zero).OrderBy(x => x.WarehouseValidity))
                {
                    message += $"{Environment.NewLine}{warehouse.WarehouseCode}: {warehouse.HandelQuantity.ToString(QuantityFormatService.GetFormat(oi.Product))} {oi.Product.Unit}";
                }

                // Falls back to a single zero line when no warehouse has a positive handel
                // quantity, matching the loop's filter.
                if (oi.Product.WarehousesQuantities.IsNullOrEmpty() || oi.Product.WarehousesQuantities.Where(x => x.HandelQuantity > decimal.Zero).Count() == 0)
                {
                    message += $"{Environment.NewLine}0,00 {oi.Product.Unit}";
                }
            }

            return message;
        }

        #endregion Tooltips

        /// <summary>
        /// Sets the position's net price to zero and brings the row's error, reason layout and
        /// reason fields into line with that.
        /// </summary>
        private void ClearPrice(PositionViewHolder mHolder, InvoicePosition oi)
        {
            oi.ProductPriceNet = 0;

            // A zero price is flagged only on rows that have a quantity; a row with no quantity
            // stays free of errors.
            if (oi.TotalQuantity > 0)
            {
                mHolder.Price.Error = ResourceService.GetString("priceZeroError");
            }

            // Reads `ProductPriceNet` after the reset, so with the price now zero the reasons
            // layout is hidden.
            mHolder.PriceBelowMinimumReasonsLayout.Visibility = oi.PriceBelowMinimum && oi.ProductPriceNet > 0 ? ViewStates.Visible : ViewStates.Gone;

            // When the position is not below minimum, the reason text, id and code are wiped in
            // both the view and the model, so an old reason does not stay with the position.
            if (!oi.PriceBelowMinimum)
            {
                mHolder.CustomPriceReason.Text = "";
                oi.CustomPriceReason = "";
                oi.PriceBelowMinimumReasonId = 0;
                oi.PriceBelowMinimumReasonCode = "";
            }

            // Runs after every field is reset, so the check sees the row's final state.
            VerifyRowItem(mHolder, oi);
        }

        /// <summary>
        /// Applies one discount to every position whose product shares `oi`'s category, `oi`
        /// included. Example: with positions in categories 4, 7 and 4 and `oi` in 4, the first and
        /// third get the new discount and the second keeps its own.
        /// </summary>
        private void SetCategoryDiscount(InvoicePosition oi, decimal discount)
        {
            foreach (var product in products)
            {
                if (product.Product.CategoryId == oi.Product.CategoryId)
                {
                    product.Discount = discount;
                }
            }

            // A full refresh is used because any number of rows may have changed.
            NotifyDataSetChanged();
            // The listener gets the whole list, not only the changed positions.
            listener?.ItemsChanged(products);
        }

        #endregion Helper Methods

        #region BaseAdapter Methods

        /// <summary>
        /// The id is the row's index, so the ids of later rows shift whenever a row is removed or
        /// inserted.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Each position gets its own view type. RecyclerView pools holders by view type, so a
        /// holder is only reused for the same position and never rebinds another position's row.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return position;
        }

        /// <summary>
        /// Remove InvoicePosition at the current position
        /// </summary>
        /// <param name="position">Location of the item to remove</param>
        public void RemoveItem(int position)
        {
            // Returns without change when no list is set or the index is at or past the end.
            if (products == null || position >= products.Count)
            {
                return;
            }

            products.RemoveAt(position);
            // A full refresh is needed because ids and view types equal positions, and every row
            // after the removed one moves up by one.
            NotifyDataSetChanged();

            // The listener runs after removal and receives the already shortened list.
            listener?.ItemsChanged(products);
        }

        /// <summary>
        /// Set the items for the Adapter
        /// </summary>
        /// <param name="items">Items.</param>
        public void SetItems(List<InvoicePosition> items)
        {
            // A null list is ignored and the current one is kept.
            if (items == null)
            {
                return;
            }

            // The caller's list object is kept, not copied, so `RemoveItem`, `AddItems` and
            // discount changes alter that same list.
            this.products = items;

            // Runs only after the new list is stored, so it works on the new items.
            UpdateSettings();
        }

        /// <summary>
        /// Create or update List of PriceBelowMinimumReason for the Spinners
        /// </summary>
        /// <param name="reasons">PriceBelowMinimum Reasons list</param>
        public void UpdatePriceBelowMinimumReasonsSpinner(List<PriceBelowMinimumReason> reasons)
        {
            // A null list is ignored and the spinners keep their current reasons.
            if (reasons == null)
            {
                return;
            }

            this.priceBelowMinimumReasons = reasons;
            // Rebinds every row so each reason spinner picks up the new list.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Create or update List of MarketingActions for the Spinners
        /// </summary>
        /// <param name="actions">Marketing Actions list</param>
        public void UpdateMarketingActionsSpinner(List<MarketingAction> actions)
        {
            // A null list is ignored and the current actions are kept.
            if (actions == null)
            {
                return;
            }

            this.marketingActions = actions;
            // Rebinds every row so each actions spinner shows the new list.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Appends to the current list. The items are dropped when `SetItems` has not yet set a
        /// list, and a null `items` makes `List.AddRange` throw `ArgumentNullException`.
        /// </summary>
        public void AddItems(List<InvoicePosition> items)
        {
            if (products == null)
            {
                return;
            }

            products.AddRange(items);

            // Only the rows are refreshed here; unlike `RemoveItem`, the listener is not called.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Stores the target and clears the already-highlighted flag so the new position can be
        /// highlighted. No refresh is made here, so the effect waits for the next bind.
        /// </summary>
        public void HighlightItem(int position)
        {
            isAlreadyHighlithed = false;
            mHighlightPosition = position;
        }

        #endregion BaseAdapter Methods
        #region ViewHolder
        public partial class PositionViewHolder : RecyclerView.ViewHolder
        {
            /// <summary>
            /// The inflated row passed to the constructor; the selection methods below change its
            /// background.
            /// </summary>
            public View Root { get; set; }

            public RelativeLayout Wrapper { get; set; }

            public TextView Code { get; set; }

            public EditText Name { get; set; }

            public TextView Stock { get; set; }

            public TextView CollectivePackagingUnitLabel { get; set; }

            public TextView OrderQuantityLabel { get; set; }

            public TextView EmptyLabel1 { get; set; }

            public TextView EmptyLabel2 { get; set; }

            public TextView PreviousValueTotalLabel { get; set; }

            public TextView OrderTotalPriceLabel { get; set; }

            public TextView Unit { get; set; }

            public ImageView Image { get; set; }

            public ImageView GiftIcon { get; set; }

            public EditText Price { get; set; }

            public EditText CustomPriceReason { get; set; }

            public TextView CurrencyLabel { get; set; }

            public TextView CurrencyLabelTotal { get; set; }

            public EditText Quantity { get; set; }

            public EditText CollectivePackagingQuantity { get; set; }

            public TextView PreviousPrice { get; set; }

            public TextView OrderPriceLabel { get; set; }

            public CheckBox CheckBox { get; set; }

            public TextView StoredPrice { get; set; }

            public Spinner ActionsSpinner { get; set; }

            public Spinner PriceBelowMinimumReasons { get; set; }

            public TextView TotalPrice { get; set; }

            /// <summary>
            /// Plain per-holder values kept beside the views; `ProductPrice` below is one as well.
            /// </summary>
            public string PriceStr { get; set; }

            public ImageButton RemoveButton { get; set; }

            public LinearLayout ProductOrderActionType { get; set; }
            public LinearLayout ProductOrderGratis { get; set; }

            public LinearLayout DiscountLayout { get; set; }

            public TableRow PreviousLabelsRow { get; set; }

            public TableRow BaseDiscountRow { get; set; }

            public EditText DiscountValue { get; set; }

            public TextView DiscountPriceText { get; set; }

            public TextView DiscountValueText { get; set; }

            public LinearLayout ProductOrderActionTypeSelect { get; set; }

            public TextView ProductOrderPromotionalQuantity { get; set; }

            public TextView ProductOrderTotalQuantity { get; set; }

            public TextView ProductDiscount { get; set; }

            public decimal ProductPrice { get; set; }

            public TextView ProductDim01 { get; set; }

            public TextView ProductDim02 { get; set; }

            public TextView ProductDim03 { get; set; }

            public TextView ProductDim04 { get; set; }

            public TextView ProductDim05 { get; set; }

            public TextView GratisCountForPosition { get; set; }

            public TextView PositionNameForGratis { get; set; }
            public LinearLayout ProductDim01Layout { get; set; }

            public LinearLayout ProductDim02Layout { get; set; }

            public LinearLayout ProductDim03Layout { get; set; }

            public LinearLayout ProductDim04Layout { get; set; }

            public LinearLayout ProductDim05Layout { get; set; }

            public LinearLayout PriceBelowMinimumReasonsLayout { get; set; }

            public TextView DiscountCategoryValue { get; set; }

            public TextView DiscountText { get; set; }

            public RelativeLayout GratisLayout { get; set; }

            public RelativeLayout BaseGratisLayout { get; set; }

            /// <summary>
            /// Resolves each row view by id once, when the holder is created. `FindViewById`
            /// returns null when the layout lacks an id, so a property can be null for a layout
            /// without that view. `StoredPrice` and `Stock` both resolve the `productStock` id and
            /// so point to one `TextView`.
            /// </summary>
            public PositionViewHolder(View itemView) : base(itemView)
            {
                Root = itemView;
                Wrapper = (RelativeLayout)itemView.FindViewById(Resource.Id.wrapper);
                Code = (TextView)itemView.FindViewById(Resource.Id.productCode);
                Name = (EditText)itemView.FindViewById(Resource.Id.productName);
                Stock = (TextView)itemView.FindViewById(Resource.Id.productStock);
                Image = (ImageView)itemView.FindViewById(Resource.Id.imageViewProduct);
                GiftIcon = (ImageView)itemView.FindViewById(Resource.Id.giftIcon);
                CustomPriceReason = (EditText)itemView.FindViewById(Resource.Id.productPriceBelowMinimumReasonCustom);
                CheckBox = (CheckBox)itemView.FindViewById(Resource.Id.actionsCheckBox);
                StoredPrice = (TextView)itemView.FindViewById(Resource.Id.productStock);
                ActionsSpinner = (Spinner)itemView.FindViewById(Resource.Id.actionsSpinner);
                PriceBelowMinimumReasons = (Spinner)itemView.FindViewById(Resource.Id.productPriceBelowMinimumReasons);
                RemoveButton = (ImageButton)itemView.FindViewById(Resource.Id.removeButton);
                ProductOrderActionType = (LinearLayout)itemView.FindViewById(Resource.Id.productOrderActionType);
                ProductOrderGratis = (LinearLayout)itemView.FindViewById(Resource.Id.productOrderGratis);
                DiscountLayout = (LinearLayout)itemView.FindViewById(Resource.Id.discountLayout);
                DiscountValue = (EditText)itemView.FindViewById(Resource.Id.discountValue);
                DiscountPriceText = (TextView)itemView.FindViewById(Resource.Id.discountPriceText);
                DiscountValueText = (TextView)itemView.FindViewById(Resource.Id.discountValueText);

                OrderQuantityLabel = (TextView)itemView.FindViewById(Resource.Id.productOrderQuantityLabel);
                CollectivePackagingQuantity = (EditText)itemView.FindViewById(Resource.Id.collectivePackagingQuantity);
                CollectivePackagingUnitLabel = (TextView)itemView.FindViewById(Resource.Id.collectivePackagingUnitLabel);
                Quantity = (EditText)itemView.FindViewById(Resource.Id.productOrderQuantity);
                Unit = (TextView)itemView.FindViewById(Resource.Id.productUnit);
                OrderPriceLabel = (TextView)itemView.FindViewById(Resource.Id.productOrderPriceLabel);
                PreviousPrice = (TextView)itemView.FindViewById(Resource.Id.previousPrice);
                EmptyLabel1 = (TextView)itemView.FindViewById(Resource.Id.emptyLabel1);
                Price = (EditText)itemView.FindViewById(Resource.Id.productOrderPrice);
                CurrencyLabel = (TextView)itemView.FindViewById(Resource.Id.productPriceBelowMinimumLabel);
                ProductDiscount = (TextView)itemView.FindViewById(Resource.Id.product_discount);
                BaseDiscountRow = (TableRow)itemView.FindViewById(Resource.Id.baseDiscountRow);
                OrderTotalPriceLabel = (TextView)itemView.FindViewById(Resource.Id.productOrderTotalPriceLabel);
                PreviousValueTotalLabel = (TextView)itemView.FindViewById(Resource.Id.previousValueTotal);
                EmptyLabel2 = (TextView)itemView.FindViewById(Resource.Id.emptyLabel2);
                TotalPrice = (TextView)itemView.FindViewById(Resource.Id.productOrderTotalPrice);
                CurrencyLabelTotal = (TextView)itemView.FindViewById(Resource.Id.productPriceBelowMinimumLabelTotal);
                PreviousLabelsRow = (TableRow)itemView.FindViewById(Resource.Id.previousLabelsRow);
                ProductOrderActionTypeSelect = (LinearLayout)itemView.FindViewById(Resource.Id.productOrderActionTypeSelect);
                ProductOrderPromotionalQuantity = (TextView)itemView.FindViewById(Resource.Id.productOrderPromotionalQuantity);
                ProductOrderTotalQuantity = (TextView)itemView.FindViewById(Resource.Id.productOrderTotalQuantity);
                ProductDim01 = (TextView)itemView.FindViewById(Resource.Id.productDim01);
                ProductDim02 = (TextView)itemView.FindViewById(Resource.Id.productDim02);
                ProductDim03 = (TextView)itemView.FindViewById(Resource.Id.productDim03);
                ProductDim04 = (TextView)itemView.FindViewById(Resource.Id.productDim04);
                ProductDim05 = (TextView)itemView.FindViewById(Resource.Id.productDim05);
                ProductDim01Layout = (LinearLayout)itemView.FindViewById(Resource.Id.productDim01Layout);
                ProductDim02Layout = (LinearLayout)itemView.FindViewById(Resource.Id.productDim02Layout);
                ProductDim03Layout = (LinearLayout)itemView.FindViewById(Resource.Id.productDim03Layout);
                ProductDim04Layout = (LinearLayout)itemView.FindViewById(Resource.Id.productDim04Layout);
                ProductDim05Layout = (LinearLayout)itemView.FindViewById(Resource.Id.productDim05Layout);
                // Attaches a `MinMaxRoundingFilter` built with 0.0, 99.99 and 2 to the discount
                // field. The null-conditional call skips this when the layout has no
                // `discountValue` view.
                DiscountValue?.SetFilters(new IInputFilter[] { new MinMaxRoundingFilter(0.0M, 99.99M, 2) });
                PriceBelowMinimumReasonsLayout = (LinearLayout)itemView.FindViewById(Resource.Id.reasonsLayout);
                DiscountCategoryValue = (TextView)itemView.FindViewById(Resource.Id.discountCategoryValue);
                DiscountText = (TextView)itemView.FindViewById(Resource.Id.discountText);

                GratisCountForPosition = (TextView)itemView.FindViewById(Resource.Id.gratisCountForPosition);
                PositionNameForGratis = (TextView)itemView.FindViewById(Resource.Id.positionNameForGratis);
                GratisLayout = (RelativeLayout)itemView.FindViewById(Resource.Id.gratisLayout);
                BaseGratisLayout = (RelativeLayout)itemView.FindViewById(Resource.Id.baseGratisRow);
            }

            /// <summary>
            /// Marks the row with a light gray background. Clearing focus on the root also takes
            /// focus from any field inside the row.
            /// </summary>
            public void OnItemSelected()
            {
                Root.SetBackgroundColor(Color.LightGray);
                Root.ClearFocus();
            }

            /// <summary>
            /// Returns the row to a white background and clears focus the same way `OnItemSelected`
            /// does.
            /// </summary>
            public void OnItemClear()
            {
                Root.SetBackgroundColor(Color.White);
                Root.ClearFocus();
            }
        }
        #endregion
        #region Other Methods

        /// <summary>Changes the discount visibility.</summary>
        /// <param name="isDiscountVisible">If set to <c>true</c> is discount visible.</param>
        public void ChangeDiscountVisibility(bool isDiscountVisible)
        {
            // Only the flag is stored; rows show the change when they next bind.
            this.isDiscountVisible = isDiscountVisible;
        }

        /// <summary>
        /// Collects the warehouse ids and codes of the selected vehicles. Empty sets are returned
        /// both when the vehicle mechanism is off and when no valid selection exists. Ids of zero
        /// or less and blank codes are skipped, codes are trimmed, and duplicates collapse, with
        /// codes compared without regard to case. Example: vehicles (3, "mag1 ") and (0, "MAG1")
        /// give ids {3} and codes {"mag1"}.
        /// </summary>
        private (HashSet<int> WarehouseIds, HashSet<string> WarehouseCodes) GetVehicleWarehouseFilters()
        {
            var allowedWarehouseIds = new HashSet<int>();
            var allowedWarehouseCodes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // Ako ne postoji nijedan vozač, ne radimo ograničavanje
            if (!preferencesService.OpenDayVehicleMechanism)
                return (allowedWarehouseIds, allowedWarehouseCodes);

            // The service is resolved from the MvvmCross container on first use and kept in the
            // field for later calls.
            if (vehicleSelectionService == null)
                vehicleSelectionService = Mvx.IoCProvider.Resolve<IVehicleSelectionService>();

            var selectionResult = vehicleSelectionService?.GetSelectedVehicles(); // OperationState<List<Vehicle>>

            // Ako iz nekog razloga ništa nije selektovano -> ne radimo ograničavanje
            if (selectionResult == null || !selectionResult.IsCorrect || selectionResult.Model == null)
                return (allowedWarehouseIds, allowedWarehouseCodes);

            foreach (var pd in selectionResult.Model)
            {
                // Null entries in the selection are skipped instead of stopping the loop.
                if (pd == null) continue;

                if (pd.WarehouseId > 0)
                    allowedWarehouseIds.Add(pd.WarehouseId);

                if (!string.IsNullOrWhiteSpace(pd.WarehouseCode))
                    allowedWarehouseCodes.Add(pd.WarehouseCode.Trim());
            }

            return (allowedWarehouseIds, allowedWarehouseCodes);
        }

        #endregion Other Methods

    }
}

/*
 * Binds one invoice position to a recycled row view in the invoice products list. OnBindViewHolder
 * first configures the row for the current adapter mode. It then sets input filters, the discount
 * and dimension rows and the highlight animation. Next it recomputes the product's stock figures
 * from warehouse and delivery data, according to the reservation preferences. Last, it locks
 * controls for gratis and read-only cases. Several later blocks overwrite enabled and visibility
 * states set earlier, so reordering them changes which state the row ends up with.
 */
using System;
using System.Linq;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Mapping;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.DataModel;
using MobileHandel.DataModel.ObjectModels;
using MobileHandel.Droid.Utils;
using MvvmCross;
using MvvmCross.ViewModels;
using Product = MobileHandel.Core.Models.RealmModels.Product;

namespace MobileHandel.Droid.Adapters
{
    public partial class InvoiceProductsAdapter : RecyclerView.Adapter
    {
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var oi = products[position];
            var mHolder = (PositionViewHolder)holder;
            AdditionalUnitsSteup(mHolder, oi);
            // Rows are recycled, so the name field is disabled on every bind. Only
            // CheckIsProductNameEnabled turns it back on, which keeps a previous row's permission
            // state from leaking into this one.
            mHolder.Name.Enabled = false;

            // ReadOnly and Sum get non-editable setup and no discount block, while the
            // configurable modes get editable setup. A mode listed in neither group skips both
            // branches.
            switch (adapterMode)
            {
                case AdapterModes.ReadOnly:
                case AdapterModes.Sum:
                    {
                        SetupAdapters(mHolder, false);
                        mHolder.CheckBox.Visibility = ViewStates.Visible;
                        mHolder.DiscountLayout.Visibility = ViewStates.Gone;
                        ContractorLastPrices(oi, mHolder);
                        SetupBindingForConfigurableMode(mHolder, oi, false);
                        break;
                    }

                case AdapterModes.Configurable:
                // The invoice's product picker and its positions, as their screens open the list.
                case AdapterModes.Orders:
                case AdapterModes.OrdersSpec:
                case AdapterModes.OrdersAdmin:
                case AdapterModes.InvoiceEdit:
                case AdapterModes.ProformaCreate:
                case AdapterModes.VATRRCreate:
                case AdapterModes.ReturnCreate:
                case AdapterModes.SummarisingConfigurable:
                case AdapterModes.GratisConfigurable:
                case AdapterModes.GratisSummarisingConfigurable:
                    {
                        SetupAdapters(mHolder, true);
                        mHolder.CheckBox.Visibility = ViewStates.Visible;
                        mHolder.ProductOrderActionType.Visibility = ViewStates.Visible;
                        // The discount block needs discounts to be enabled and the position not to
                        // be a gratis line tied to a base position.
                        mHolder.DiscountLayout.Visibility = isDiscountVisible && !(oi.IsGratis && oi.BasePositionGuid.HasValue) ? ViewStates.Visible : ViewStates.Gone;
                        CheckIsProductNameEnabled(mHolder, oi);
                        ContractorLastPrices(oi, mHolder);
                        // The gratis badge shows for a free line that has a quantity. For example,
                        // net price 0 with quantity 2 shows it, while net price 0 with quantity 0
                        // hides it.
                        mHolder.ProductOrderGratis.Visibility = oi.ProductPriceNet <= 0 && oi.Quantity > 0 ? ViewStates.Visible : ViewStates.Gone;
                        SetupBindingForConfigurableMode(mHolder, oi, true);

                        break;
                    }
            }

            SetDimensions(oi, mHolder);

            // Quantity decimals follow the product's QuantityRound and fall back to the preference
            // when that is null. Price is fixed at 2 decimals and collective packaging at 4. All
            // three share the same 0 to MaxDocumentPositionValue range.
            var QuantityRount = oi.Product?.QuantityRound ?? preferencesService.QuantityRound;
            mHolder.Quantity?.SetFilters(
                new IInputFilter[] { new MinMaxRoundingFilter(0, StaticConfiguration.MaxDocumentPositionValue, QuantityRount) });

            mHolder.Price?.SetFilters(
                new IInputFilter[] { new MinMaxRoundingFilter(0, StaticConfiguration.MaxDocumentPositionValue, 2) });
            mHolder.CollectivePackagingQuantity?.SetFilters(
             new IInputFilter[] { new MinMaxRoundingFilter(0, StaticConfiguration.MaxDocumentPositionValue, 4) });
            mHolder.Code.Text = oi.Product.Code;
            // A position-specific name, when present, replaces the catalogue product name.
            mHolder.Name.Text = oi.PositionName.IsNullOrEmpty() ? oi.Product.Name : oi.PositionName;

            var discount = oi.DiscountHMF;
            // Only a positive DiscountHMF shows the base discount row. For example, 5 shows "5",
            // while 0 or a negative value hides the row.
            if (discount > 0)
            {
                mHolder.ProductDiscount.Text = $"{discount}";
                mHolder.BaseDiscountRow.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.BaseDiscountRow.Visibility = ViewStates.Gone;
            }

            // The order quantity label is shown only when it holds non-blank text, so whatever the
            // mode-specific setup above wrote decides its visibility.
            if (string.IsNullOrWhiteSpace(mHolder.OrderQuantityLabel.Text.Trim()))
            {
                mHolder.OrderQuantityLabel.Visibility = ViewStates.Gone;
            }
            else
            {
                mHolder.OrderQuantityLabel.Visibility = ViewStates.Visible;
            }
            
            // The highlight plays only for mHighlightPosition and only once. The flag is set right
            // after the animators start, so rebinding the same row does not replay it.
            if (position == mHighlightPosition && !isAlreadyHighlithed)
            {
                var animText = ValueAnimator.OfArgb(Color.Transparent, Color.Yellow);
                animText.SetDuration(1500);
                animText.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) =>
                {
                    int animTextval = (int)e.Animation.AnimatedValue;
                    holder.ItemView.SetBackgroundColor(new Color(animTextval));

                };

                animText.Start();
                var animTextBack = ValueAnimator.OfArgb(Color.Yellow, Color.Transparent);
                animTextBack.SetDuration(1500);
                animTextBack.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) =>
                {
                    int animTextvalBack = (int)e.Animation.AnimatedValue;
                    holder.ItemView.SetBackgroundColor(new Color(animTextvalBack));
                };

                animTextBack.Start();
                isAlreadyHighlithed = true;
            }
            if (mHolder.Price!=null)
            {
                // Price is editable only when the user may change invoice prices and the product's
                // category also allows it. The gratis blocks below can disable it again.
                mHolder.Price.Enabled = PermissionsService.IsCanChangePriceInvoice && oi.Product.ChangePriceCategoryPermission;
            }


            // Only a value of true restricts stock to vehicle warehouses. A warehouse entry counts
            // if its id or its code is in the allowed sets.
            if (oi.RestrictToVehicleWarehouses == true)
            {
                var allowedWarehouses = GetVehicleWarehouseFilters();
                var allowedWarehouseIds = allowedWarehouses.Item1;
                var allowedWarehouseCodes = allowedWarehouses.Item2;

                var warehouses = (oi.Product.WarehousesQuantities ?? Enumerable.Empty<QuantityInWarehouse>()).Where(x => allowedWarehouseIds.Contains(x.WarehouseId) || allowedWarehouseCodes.Contains(x.WarehouseCode)).ToList();
                var productDeliveries = (oi.Product.ProductDeliveries ?? Enumerable.Empty<ProductDelivery>()).Where(x => allowedWarehouseIds.Contains(x.WarehouseId) || allowedWarehouseCodes.Contains(x.WarehouseCode)).ToList();

                // Vehicle-based reservation types count delivery stock; other types count
                // warehouse handel quantities. For example, with allowed id 3, entries with id 3
                // (handel 5) and id 7 with an allowed code (handel 2) give 7.
                if (preferencesService.InvoiceReservationType == MH_DocumentReservationType.Vehicle || preferencesService.InvoiceReservationType == MH_DocumentReservationType.VehicleAndIncoming)
                {
                    oi.Product.HandelQuantity = productDeliveries.Sum(x => x.Stock);
                }
                else
                {
                    oi.Product.HandelQuantity = warehouses.Sum(x => x.HandelQuantity);
                }

                // WarehouseQuantity always comes from warehouse entries, whichever reservation
                // type is set.
                oi.Product.WarehouseQuantity = warehouses.Sum(x => x.WarehouseQuantity);

                // if allowed warehouse stock is restricted, boost it by the position's maximum quantity.
                if (oi.RestrictToVehicleWarehouses == true && oi.MaxQuantity != null && oi.VehicleWarehouseQuantityBoosted == false)
                {
                    // HandelQuantity was reassigned just above, so repeated binds do not stack the
                    // boost. For example, 7 with MaxQuantity 4 shows 11 on every bind.
                    oi.Product.HandelQuantity += oi.MaxQuantity.GetValueOrDefault();
                }
            }
            else
            {
                // when there are no warehouses restrictions ->

                if (preferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.Vehicle || preferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.Both)
                {
                    // With vehicle or both reservation creation, stock is summed over all
                    // deliveries or warehouses of the product, with no warehouse filter.
                    if (preferencesService.InvoiceReservationType == MH_DocumentReservationType.Vehicle || preferencesService.InvoiceReservationType == MH_DocumentReservationType.VehicleAndIncoming)
                    {
                        oi.Product.HandelQuantity = oi.Product.ProductDeliveries.Sum(x => x.Stock);
                    }
                    else
                    {
                        oi.Product.HandelQuantity = oi.Product.WarehousesQuantities.Sum(x => x.HandelQuantity);
                    }

                    oi.Product.WarehouseQuantity = oi.Product.WarehousesQuantities.Sum(x => x.WarehouseQuantity);
                }
                else
                {
                    // Any other creation type counts only entries for DefaultWarehouseId. Entries
                    // for other warehouses are ignored even if they hold stock.
                    if (preferencesService.InvoiceReservationType == MH_DocumentReservationType.Vehicle || preferencesService.InvoiceReservationType == MH_DocumentReservationType.VehicleAndIncoming)
                    {
                        oi.Product.HandelQuantity = oi.Product.ProductDeliveries.Where(x => x.WarehouseId == preferencesService.DefaultWarehouseId).Sum(x => x.Stock);
                    }
                    else
                    {
                        oi.Product.HandelQuantity = oi.Product.WarehousesQuantities.Where(x => x.WarehouseId == preferencesService.DefaultWarehouseId).Sum(x => x.HandelQuantity);
                    }

                    oi.Product.WarehouseQuantity = oi.Product.WarehousesQuantities.Where(x => x.WarehouseId == preferencesService.DefaultWarehouseId).Sum(x => x.WarehouseQuantity);
                }
            }

            // A gratis line linked to a base position loses its action type selector and gets gift
            // styling. If a marketing action produced it, removal and every quantity and price
            // input are locked as well.
            if (oi.IsGratis && oi.BasePositionGuid != null)
            {
                mHolder.ProductOrderActionType.Visibility = ViewStates.Gone;
                if (oi.MarketingAction != null)
                {
                    mHolder.RemoveButton.Visibility = ViewStates.Gone;
                    mHolder.Price.Enabled = false;
                    mHolder.Quantity.Enabled = false;
                    mHolder.CollectivePackagingQuantity.Enabled = false;
                }
                mHolder.GiftIcon.Visibility = ViewStates.Visible;
                mHolder.GratisLayout.Visibility = ViewStates.Visible;
                mHolder.Wrapper.SetBackgroundResource(Resource.Drawable.base_crad_style);
            }

            // A row is marked as a base for gratis lines when any position in the list points to
            // it through BasePositionGuid. This scans the whole list on each bind.
            if (products.Any(x => x.BasePositionGuid == oi.Guid))
            {
                mHolder.BaseGratisLayout.Visibility = ViewStates.Visible;
            }

            // Only physical products show stock, formatted with the product's quantity format and
            // unit. Services show "--" followed by the unit.
            if (oi.Product.Type == MH_ProductType.Product)
            {
                // The warehouse quantity type shows WarehouseQuantity and any other type shows
                // HandelQuantity.
                if (preferencesService.TypeOfQuantities == MH_QuantityType.Skladisna)
                    mHolder.Stock.Text = ($"{oi.Product.WarehouseQuantity.ToString(QuantityFormatService.GetFormat(oi.Product))} {oi.Product.Unit}");
                else
                    mHolder.Stock.Text = ($"{oi.Product.HandelQuantity.ToString(QuantityFormatService.GetFormat(oi.Product))} {oi.Product.Unit}");
            }
            else
            {
                mHolder.Stock.Text = $"-- {oi.Product.Unit}";
            }

            // Both category discount modes, parallel and cumulative, swap the plain discount value
            // for the category discount value.
            if (preferencesService.CategoryDiscount == CategoryDiscount.ValueAndPercentParallel ||
                preferencesService.CategoryDiscount == CategoryDiscount.ValueAndPercentCumulative)
            {
                mHolder.DiscountValue.Visibility = ViewStates.Gone;
                mHolder.DiscountCategoryValue.Visibility = ViewStates.Visible;
            }
            else
            {
                mHolder.DiscountValue.Visibility = ViewStates.Visible;
                mHolder.DiscountCategoryValue.Visibility = ViewStates.Gone;
            }

            // Summarising modes only display positions, so the action spinner is disabled there
            // and enabled in every other mode.
            var isReadonly = adapterMode == AdapterModes.SummarisingConfigurable || adapterMode == AdapterModes.GratisSummarisingConfigurable;
            if (isReadonly)
            {
                mHolder.ActionsSpinner.Enabled = false;
            }
            else
            {
                mHolder.ActionsSpinner.Enabled = true;
            }

            // This runs after the permission-based price setup and CheckIsProductNameEnabled, so
            // in GratisConfigurable mode it overrides both. Name, price, quantity and actions are
            // all locked, and removal and below-minimum reasons are hidden.
            if (adapterMode == AdapterModes.GratisConfigurable)
            {
                mHolder.RemoveButton.Visibility = ViewStates.Gone;
                mHolder.PriceBelowMinimumReasonsLayout.Visibility = ViewStates.Gone;
                mHolder.Quantity.Enabled = false;
                mHolder.Name.Enabled = false;
                mHolder.ActionsSpinner.Enabled = false;
                mHolder.Price.Enabled = false;
            }

            // Only the picture step is wrapped, so a bad image byte array is logged without
            // undoing the bindings done above.
            try
            {
                mHolder.Image.Visibility = showPicturesOnProductsList ? ViewStates.Visible : ViewStates.Gone;
                if (showPicturesOnProductsList)
                {
                    if (oi.Product.Picture != null)
                    {
                        // The whole image is decoded into RGB_565, which uses 2 bytes per pixel
                        // and has no alpha channel.
                        var bitmap = BitmapFactory.DecodeByteArray(oi.Product.Picture, 0, oi.Product.Picture.Length, new BitmapFactory.Options { InJustDecodeBounds = false, InPreferredConfig = Bitmap.Config.Rgb565 });
                        mHolder.Image.SetImageBitmap(bitmap);
                    }
                    else
                    {
                        // Without a stored picture, products and services get their own
                        // placeholder. Any other product type keeps whatever image the recycled
                        // view already had.
                        if (oi.Product.Type == MH_ProductType.Product)
                            mHolder.Image.SetImageResource(Resource.Drawable.product);
                        if (oi.Product.Type == MH_ProductType.Service)
                            mHolder.Image.SetImageResource(Resource.Drawable.service);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                LogService.AddException(ex, "InvoiceProductsAdapter_OnBindViewHolder");
            }
        }

        /// <summary>
        /// This method only ever enables the name field. It relies on the reset at the start of
        /// OnBindViewHolder to disable it for products whose type lacks the edit permission.
        /// </summary>
        private void CheckIsProductNameEnabled(PositionViewHolder mHolder, InvoicePosition oi)
        {
            if (PermissionsService.IsCanEditArticleName && oi.Product.Type == MH_ProductType.Product)
            {
                mHolder.Name.Enabled = true;
            }

            if (PermissionsService.IsCanEditServiceName && oi.Product.Type == MH_ProductType.Service)
            {
                mHolder.Name.Enabled = true;
            }
        }

        /// <summary>
        /// Each of the five dimension slots pairs the product's DimNN value with its own configured
        /// id, name and in-list flag.
        /// </summary>
        private void SetDimensions(InvoicePosition oi, PositionViewHolder mHolder)
        {
            SetDimension(mHolder.ProductDim01, mHolder.ProductDim01Layout, dimensionId_1, dimensionName_1, oi.Product.Dim01, dimensionIsInList_1);
            SetDimension(mHolder.ProductDim02, mHolder.ProductDim02Layout, dimensionId_2, dimensionName_2, oi.Product.Dim02, dimensionIsInList_2);
            SetDimension(mHolder.ProductDim03, mHolder.ProductDim03Layout, dimensionId_3, dimensionName_3, oi.Product.Dim03, dimensionIsInList_3);
            SetDimension(mHolder.ProductDim04, mHolder.ProductDim04Layout, dimensionId_4, dimensionName_4, oi.Product.Dim04, dimensionIsInList_4);
            SetDimension(mHolder.ProductDim05, mHolder.ProductDim05Layout, dimensionId_5, dimensionName_5, oi.Product.Dim05, dimensionIsInList_5);
        }

        /// <summary>
        /// A dimension shows only when it is in the list and has a positive id. For example, name
        /// "Colour" with an empty value shows "Colour: " followed by the no_value resource text. A
        /// view whose text or layout is missing is left untouched.
        /// </summary>
        private void SetDimension(TextView textView, LinearLayout linearLayout, int dimensionId, string dimensionName, string dimensionValue, bool isInList)
        {
            if (textView == null || linearLayout == null)
            {
                return;
            }

            if (!isInList || dimensionId <= 0)
            {
                linearLayout.Visibility = ViewStates.Gone;
                return;
            }

            textView.Text = $"{dimensionName}: " + (string.IsNullOrEmpty(dimensionValue) ? ResourceService.GetString("no_value") : dimensionValue);
            linearLayout.Visibility = ViewStates.Visible;
        }
    }
}

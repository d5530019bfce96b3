/*
 * Fills product rows of a RecyclerView from the list given to ItemsAdapter and keeps each item in
 * step with what the user types. Every holder gets its event handlers once, on its first bind, and
 * they act on whichever item the holder shows at that moment. A typed quantity or discount is
 * parsed, written into the item and recalculated through the position value service. In Order mode
 * the listener then gets the whole list; in the other modes the quantity also decides whether the
 * item is in CheckedItems. RemoveItem, HighlightItem and ChangeDiscountVisibility redraw the whole
 * list.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Controls;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Interfaces;
using MvvmCross;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The rows of a document's products: name and code, unit price (net or gross as the document
    /// shows), quantity and discount fields, value. In the product picker (Positions, Shipment)
    /// a row with a quantity is checked; on the document (Order) a change of quantity or discount
    /// recomputes the position and tells the screen. Quantities take the product's decimals
    /// (QuantityZaltelinEditText), discounts stay under 100% (DiscountEditText).
    /// </summary>
    public abstract class DocumentProductsAdapter<T> : ItemsAdapter<T> where T : BaseDocumentItemModel
    {
        private readonly IDocumentProductListItemListener<T> listener;
        private readonly AdapterModes adapterMode;
        private readonly bool showGrossPrices;
        private readonly IPreferencesService preferencesService;
        private readonly IDocumentQuantityVerificationService documentQuantityVerificationService;
        private List<MarketingAction> marketingActions;
        private List<PriceBelowMinimumReason> priceBelowMinimumReasons;
        private bool isDiscountVisible;
        /// <summary>
        /// Index of the highlighted row. A value of -1, or any index that no row has, highlights
        /// nothing.
        /// </summary>
        private int highlightedPosition = -1;

        protected DocumentProductsAdapter(List<T> items, IDocumentProductListItemListener<T> listener, AdapterModes adapterMode, bool showGrossPrices, bool isDiscountVisible, IPreferencesService preferencesService,
            List<MarketingAction> marketingActions, List<PriceBelowMinimumReason> priceBelowMinimumReasons, IDocumentQuantityVerificationService documentQuantityVerificationService)
            : base(items)
        {
            this.listener = listener;
            this.adapterMode = adapterMode;
            this.showGrossPrices = showGrossPrices;
            this.isDiscountVisible = isDiscountVisible;
            this.preferencesService = preferencesService;
            this.marketingActions = marketingActions;
            this.priceBelowMinimumReasons = priceBelowMinimumReasons;
            this.documentQuantityVerificationService = documentQuantityVerificationService;
        }

        /// <summary>
        /// Resolved from the IoC container on every access instead of being stored.
        /// </summary>
        private IPositionValueService PositionValueService => Mvx.IoCProvider.Resolve<IPositionValueService>();

        /// <summary>The rows given a quantity in the picker, not yet added to the document.</summary>
        public List<T> CheckedItems { get; } = new List<T>();

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            => new PositionViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.order_product_item, parent, false));

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = Items[position];
            var row = (PositionViewHolder)holder;
            // The row's item is set before any field text. The TextChanged events fired while the
            // fields are filled then compare against this item, find no change and do nothing.
            row.Item = item;
            row.Name.Text = item.PositionName ?? item.ProductName;
            row.Code.Text = item.ProductCode;
            row.Price.Text = (showGrossPrices ? item.ProductPriceGross : item.ProductPriceNet).ToString("N2", CultureInfo.CurrentCulture);
            row.Value.Text = (showGrossPrices ? item.ValueGross : item.ValueNet).ToString("N2", CultureInfo.CurrentCulture);
            row.Gratis.Visibility = item.IsGratis ? ViewStates.Visible : ViewStates.Gone;
            // Without a product, the number of quantity decimals comes from the preferences.
            SetQuantityPrecision(row, item.Product?.QuantityRound ?? preferencesService.QuantityRound);
            // Zero shows as an empty field. Other quantities show up to four decimals in the
            // current culture, so 2.50 shows as 2.5, or as 2,5 where a comma is the decimal
            // separator.
            row.Quantity.Text = item.Quantity == 0m ? string.Empty : item.Quantity.ToString("0.####", CultureInfo.CurrentCulture);
            row.Discount.Text = item.Discount == 0m ? string.Empty : item.Discount.ToString("0.##", CultureInfo.CurrentCulture);
            // The discount field shows only in Order mode while discounts are visible, and the
            // check box shows only outside Order mode.
            row.Discount.Visibility = isDiscountVisible && adapterMode == AdapterModes.Order ? ViewStates.Visible : ViewStates.Gone;
            row.Check.Visibility = adapterMode == AdapterModes.Order ? ViewStates.Gone : ViewStates.Visible;
            row.Check.Checked = CheckedItems.Contains(item);
            row.ItemView.SetBackgroundColor(position == highlightedPosition ? Color.LightGray : Color.Transparent);
            // Recycled holders already have their handlers. Adding the handlers again would run
            // each edit more than once.
            if (row.Bound)
                return;
            row.Bound = true;
            row.Name.Click += (s, e) => listener?.OnItemClick(row.Item);
            row.Image.Click += (s, e) => listener?.OpenFullSizeImage(null, row.Item.Product?.Type ?? MH_ProductType.Article);
            row.Quantity.TextChanged += (s, e) => QuantityChanged(row);
            row.Discount.TextChanged += (s, e) => DiscountChanged(row);
        }

        private void QuantityChanged(PositionViewHolder row)
        {
            if (row.Item == null || row.Quantity.ReplaceToComma(4))
                return;
            // An empty or unreadable field parses as 0, so clearing the field sets the quantity to
            // 0.
            decimal.TryParse(row.Quantity.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var quantity);
            // An unchanged value stops here, so filling the fields during a bind does not count as
            // an edit.
            if (quantity == row.Item.Quantity)
                return;
            row.Item.Quantity = quantity;
            if (adapterMode == AdapterModes.Order)
            {
                // Only the edited position is verified, and the step is skipped when there is no
                // verification service.
                documentQuantityVerificationService?.VerifyPositions(new List<T> { row.Item });
                Recalculate(row);
                return;
            }
            // Removing first keeps the item in CheckedItems at most once and moves it to the end
            // on each change. A quantity of 0 leaves it out and unchecks the row; for example, a
            // quantity of 3 that is then cleared ends with the item unchecked and absent.
            CheckedItems.Remove(row.Item);
            if (quantity > 0m)
                CheckedItems.Add(row.Item);
            row.Check.Checked = quantity > 0m;
            Recalculate(row);
        }

        private void DiscountChanged(PositionViewHolder row)
        {
            if (row.Item == null || row.Discount.ReplaceToComma())
                return;
            // As with quantity, an empty field means a discount of 0.
            decimal.TryParse(row.Discount.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var discount);
            if (discount == row.Item.Discount)
                return;
            row.Item.Discount = discount;
            Recalculate(row);
        }

        /// <summary>The quantity field takes the product's decimals.</summary>
        protected virtual void SetQuantityPrecision(PositionViewHolder row, int precision) => row.Quantity.Precision = precision;

        private void Recalculate(PositionViewHolder row)
        {
            // The value service recomputes the position's prices and values, and only this row's
            // value text is refreshed.
            PositionValueService.CalculateAllPricesOnPositon(row.Item, showGrossPrices);
            row.Value.Text = (showGrossPrices ? row.Item.ValueGross : row.Item.ValueNet).ToString("N2", CultureInfo.CurrentCulture);
            // Only a document being edited notifies the listener; the picker does not.
            if (adapterMode == AdapterModes.Order)
                listener?.ItemsChanged(Items);
        }

        public void UpdatePriceBelowMinimumReasonsSpinner(List<PriceBelowMinimumReason> reasons) => priceBelowMinimumReasons = reasons;

        public void UpdateMarketingActionsSpinner(List<MarketingAction> actions) => marketingActions = actions;

        /// <summary>Removes the position and the free positions tied to it.</summary>
        public void RemoveItem(int position)
        {
            if (position < 0 || position >= Items.Count)
                return;
            var removed = Items[position];
            // A free position is tied to the removed one when its BasePositionGuid equals the
            // removed position's PositionGuid. Several rows may go at once, so the whole list is
            // redrawn and the listener gets the rows that remain.
            Items.RemoveAll(p => p == removed || p.BasePositionGuid == removed.PositionGuid);
            NotifyDataSetChanged();
            listener?.ItemsChanged(Items);
        }

        /// <summary>Marks the row of the position (a freebie just added, a position just edited).</summary>
        public void HighlightItem(int position)
        {
            // The whole list is redrawn so that the previously highlighted row loses its colour as
            // well.
            highlightedPosition = position;
            NotifyDataSetChanged();
        }

        public void ChangeDiscountVisibility(bool isDiscountVisible)
        {
            this.isDiscountVisible = isDiscountVisible;
            NotifyDataSetChanged();
        }

        protected class PositionViewHolder : RecyclerView.ViewHolder
        {
            public PositionViewHolder(View itemView) : base(itemView)
            {
                Name = itemView.FindViewById<TextView>(Resource.Id.productName);
                Code = itemView.FindViewById<TextView>(Resource.Id.productCode);
                Price = itemView.FindViewById<TextView>(Resource.Id.productPrice);
                Quantity = itemView.FindViewById<QuantityZaltelinEditText>(Resource.Id.productQuantity);
                Discount = itemView.FindViewById<DiscountEditText>(Resource.Id.productDiscount);
                Value = itemView.FindViewById<TextView>(Resource.Id.productValue);
                Check = itemView.FindViewById<CheckBox>(Resource.Id.productCheck);
                Gratis = itemView.FindViewById<TextView>(Resource.Id.productGratis);
                Image = itemView.FindViewById<ImageView>(Resource.Id.productImage);
            }

            public T Item { get; set; }
            /// <summary>
            /// Set on the first bind, once the handlers are attached.
            /// </summary>
            public bool Bound { get; set; }
            public TextView Name { get; }
            public TextView Code { get; }
            public TextView Price { get; }
            public QuantityZaltelinEditText Quantity { get; }
            public DiscountEditText Discount { get; }
            public TextView Value { get; }
            public CheckBox Check { get; }
            public TextView Gratis { get; }
            public ImageView Image { get; }
        }
    }
}

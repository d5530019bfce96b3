/*
 * Builds the rows of an invoice-positions RecyclerView and keeps the shared products list in step
 * with what the user types or picks in each row. OnCreateViewHolder inflates a layout for the
 * current adapterMode, colours the price fields for gross or net entry, and usually calls
 * SetupEvents. The handlers SetupEvents attaches write edits back into products at the holder's
 * BindingAdapterPosition, rerun CheckMarketingActionValues and VerifyRowItem, and report to the
 * listener through ItemsChanged. SetupAdapters fills the below-minimum-price and marketing-action
 * spinners, and picking a quantity-gratis action leads to SetGratisQuantites, which inserts,
 * updates or removes a linked free-goods line and notifies the RecyclerView. CheckProductQuantity,
 * GetCustomPriceVisibility and ShowFullNameAndCode read preferencesService settings to decide
 * stock checks, field visibility and dialog text.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using MobileHandel.Core.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Database;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Services;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    public partial class InvoiceProductsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Fills the row's two spinners with entry codes, and each handler maps the selected text
        /// back to an object by its Code. When two entries share a Code, FirstOrDefault takes the
        /// first. The price-below-minimum spinner is wired whatever showAdapter is.
        /// </summary>
        private void SetupAdapters(PositionViewHolder mHolder, bool showAdapter = false)
        {
            // The spinner shows only each reason's Code, so the selected label is all the handler
            // has for looking the reason up again.
            ArrayAdapter<string> priceAdapter = new ArrayAdapter<string>(context!, global::Android.Resource.Layout.SimpleDropDownItem1Line, priceBelowMinimumReasons!.Select(x => x.Code).ToList());
            mHolder.PriceBelowMinimumReasons.Adapter = priceAdapter;
            priceAdapter.SetDropDownViewResource(global::Android.Resource.Layout.SimpleSpinnerDropDownItem);
            mHolder.PriceBelowMinimumReasons.ItemSelected += (sender, e) =>
            {
                var spinner = (Spinner)sender;
                // When the event carries no view, selectedText stays null and nothing is written
                // to the position.
                var selectedText = e.View == null ? null : ((TextView)e.View).Text;
                // While the holder is unbound or being moved, BindingAdapterPosition is
                // RecyclerView's NO_POSITION (-1), and this guard keeps the index inside products.
                if (mHolder.BindingAdapterPosition >= 0 && mHolder.BindingAdapterPosition < products.Count)
                {
                    if (selectedText != null)
                    {
                        // If no reason has this Code, both the Id and the regulation become null;
                        // the ! operator only quiets the nullable warning and doesn't stop the
                        // null.
                        products[mHolder.BindingAdapterPosition].PriceBelowMinimumRegulationId = priceBelowMinimumReasons.FirstOrDefault(x => x.Code == selectedText)?.Guid;
                        products[mHolder.BindingAdapterPosition].PriceBelowMinimumRegulation = priceBelowMinimumReasons.FirstOrDefault(x => x.Code == selectedText)!;
                    }
                }
            };

            // With showAdapter false, the action-type area is hidden and the marketing-action
            // spinner gets neither an adapter nor a handler.
            if (!showAdapter)
            {
                mHolder.ProductOrderActionType.Visibility = ViewStates.Gone;
            }
            else
            {
                // The same code-as-label scheme is used for marketing actions; the entry "-" is
                // handled below as choosing no action.
                ArrayAdapter<string> adapter = new ArrayAdapter<string>(context!, global::Android.Resource.Layout.SimpleDropDownItem1Line, marketingActions!.Select(x => x.Code).ToList());
                mHolder.ActionsSpinner.Adapter = adapter;
                adapter.SetDropDownViewResource(global::Android.Resource.Layout.SimpleSpinnerDropDownItem);
                mHolder.ActionsSpinner.ItemSelected += (sender, e) =>
                {
                    var spinner = (Spinner)sender;
                    var selectedText = e.View == null ? null : ((TextView)e.View).Text;

                    if (mHolder.BindingAdapterPosition >= 0 && mHolder.BindingAdapterPosition < products.Count)
                    {
                        // Choosing "-" clears the action from the position: the gratis label is
                        // reset if an action was set, the three action fields are nulled, IsGratis
                        // and IsPromotion are both set false, and any promotions are emptied.
                        // SetGratisQuantites is not called on this branch.
                        if (selectedText == "-")
                        {
                            if (products[mHolder.BindingAdapterPosition].MarketingActionId != null)
                            {
                                ((TextView)mHolder.IsGratisCheckBox).Text = ResourceService.GetString("labelReceiptPositionIsGratis");
                            }
                            products[mHolder.BindingAdapterPosition].MarketingAction = null;
                            products[mHolder.BindingAdapterPosition].MarketingActionId = null;
                            products[mHolder.BindingAdapterPosition].MarketingActionCode = null;
                            products[mHolder.BindingAdapterPosition].IsGratis = false;
                            products[mHolder.BindingAdapterPosition].IsPromotion = false;

                            if (products[mHolder.BindingAdapterPosition].Promotions != null)
                            {
                                var promotions = products[mHolder.BindingAdapterPosition].Promotions;
                                // The existing list is emptied in place and then assigned back to
                                // the position.
                                promotions.Clear();

                                products[mHolder.BindingAdapterPosition].Promotions = promotions;
                            }
                        }
                        else
                        {
                            // Any other selection replaces the promotions with at most one item,
                            // and only when the position already has a Promotions list.
                            if (products[mHolder.BindingAdapterPosition].Promotions != null)
                            {
                                var promotions = products[mHolder.BindingAdapterPosition].Promotions;
                                promotions.Clear();
                                if (selectedText != null)
                                {
                                    var marketingAction = marketingActions?.FirstOrDefault(x => x.Code == selectedText);

                                    if (marketingAction != null)
                                    {
                                        // Example with PromotionalPrice 10, Vat 0.2, Quantity 3,
                                        // product GrossPrice 12 and NetForCollectivePackaging 50:
                                        // gross price 12, quantity 3, voucher 10 - 12 = -2, unit
                                        // price net 10 × 3 = 30, collective packaging 50 × 3 =
                                        // 150.
                                        var newPromotion = new PromotionDocumentItem()
                                        {
                                            MarketingAction = marketingAction,
                                            MarketingActionCode = marketingAction.Code,
                                            MarketingActionId = marketingAction.Guid,
                                            PromotionGrossOrSplitPrice = marketingAction.PromotionalPrice * (1 + products[mHolder.BindingAdapterPosition].Vat),
                                            PromotionPositionQuantity = products[mHolder.BindingAdapterPosition].Quantity,
                                            VoucherGrossOrSplitPrice = marketingAction.PromotionalPrice - products[mHolder.BindingAdapterPosition].Product.GrossPrice,
                                            PromotionPositionUnitPriceNet = marketingAction.PromotionalPrice * products[mHolder.BindingAdapterPosition].Quantity,
                                            UnitPriceForCollectivePackaging = products[mHolder.BindingAdapterPosition].Product.NetForCollectivePackaging * products[mHolder.BindingAdapterPosition].Quantity
                                        };
                                        promotions.Add(newPromotion);
                                    }
                                }

                                products[mHolder.BindingAdapterPosition].Promotions = promotions;
                            }
                            // The action is looked up again and copied onto the position.
                            // BasicQuantity 0 marks the line gratis and a positive BasicQuantity
                            // marks it a promotion; a negative value sets both flags false.
                            if (selectedText != null)
                            {
                                var marketingAction = marketingActions?.FirstOrDefault(x => x.Code == selectedText);

                                if (marketingAction != null)
                                {
                                    products[mHolder.BindingAdapterPosition].MarketingAction = marketingAction;
                                    products[mHolder.BindingAdapterPosition].MarketingActionId = marketingAction.Guid;
                                    products[mHolder.BindingAdapterPosition].MarketingActionCode = marketingAction.Code;
                                    products[mHolder.BindingAdapterPosition].IsGratis = marketingAction.BasicQuantity == 0;
                                    products[mHolder.BindingAdapterPosition].IsPromotion = marketingAction.BasicQuantity > 0;
                                }
                            }
                            ((TextView)mHolder.IsGratisCheckBox).Text = ResourceService.GetString("labelReceiptPositionIsGratis");
                            // Recomputes the linked free-goods line for the new action.
                            // SetGratisQuantites changes nothing unless the action type is
                            // MarketingActionQuantityPriceGratis.
                            SetGratisQuantites(mHolder, products[mHolder.BindingAdapterPosition]);
                        }

                    }

                };
            }
        }

        /// <summary>
        /// Returns whether the quantity may be entered under the given verification mode. None and
        /// any unlisted mode allow every quantity. In the two checking modes, Usluga products
        /// always pass, Katalog products pass only within stock, and any other product type fails.
        /// </summary>
        private bool CheckProductQuantity(decimal quantity, Product product, DocumentQuantityVerification quantityVerification)
        {
            switch (quantityVerification)
            {
                case DocumentQuantityVerification.None:
                    return true;
                case DocumentQuantityVerification.CheckOnlyGlobalStock:
                    // Global stock is WarehouseQuantity summed over every warehouse entry. With
                    // entries of 5 and 7 the total is 12, so a quantity of 12 passes and 12.5
                    // fails.
                    var globalStock = product.WarehousesQuantities.Sum(x => x.WarehouseQuantity);
                    return (product.Type == MH_ProductType.Katalog && quantity <= globalStock) || (product.Type == MH_ProductType.Usluga);
                case DocumentQuantityVerification.CheckAvailability:
                    decimal availableStock = 0;
                    // Auto reservation counts stock across all warehouses. Any other reservation
                    // setting counts only entries whose WarehouseId equals DefaultWarehouseId.
                    if (preferencesService.TypeOfInvoiceReservation == MH_ReservationCreate.Auto)
                    {
                        // The Rezervisi and RezervisiSaRokom reservation types count Stock on
                        // product deliveries, and every other type counts HandelQuantity on
                        // warehouse entries.
                        if (preferencesService.InvoiceReservationType == MH_DocumentReservationType.Rezervisi || preferencesService.InvoiceReservationType == MH_DocumentReservationType.RezervisiSaRokom)
                        {
                            availableStock = product.ProductDeliveries.Sum(x => x.Stock);
                        }
                        else
                        {
                            availableStock = product.WarehousesQuantities.Sum(x => x.HandelQuantity);
                        }

                    }
                    else
                    {
                        if (preferencesService.InvoiceReservationType == MH_DocumentReservationType.Rezervisi || preferencesService.InvoiceReservationType == MH_DocumentReservationType.RezervisiSaRokom)
                        {
                            availableStock = product.ProductDeliveries.Where(x => x.WarehouseId == preferencesService.DefaultWarehouseId).Sum(x => x.Stock);
                        }
                        else
                        {
                            availableStock = product.WarehousesQuantities.Where(x => x.WarehouseId == preferencesService.DefaultWarehouseId).Sum(x => x.HandelQuantity);
                        }
                    }
                    // Example: a Katalog product whose matching deliveries hold 4 and 2 gives
                    // availableStock 6, so a quantity of 6 returns true and 7 returns false.
                    return (product.Type == MH_ProductType.Katalog && quantity <= availableStock) || (product.Type == MH_ProductType.Usluga);
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// The modes fall into four groups. Editing modes without a remove button, editing modes
        /// with one, ARTICLES without any handlers, and OVERVIEW with its own layout. For the first
        /// three groups the new holder is also stored in viewHolder.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View? itemview = null;

            switch (adapterMode)
            {
                case AdapterModes.ARTICLE:
                case AdapterModes.COLLECTIVE_V_TO_P:
                // The invoice's product picker and its positions, as their screens open the list.
                case AdapterModes.Orders:
                case AdapterModes.OrdersSpec:
                case AdapterModes.OrdersAdmin:
                case AdapterModes.InvoiceEdit:
                case AdapterModes.ProformaCreate:
                case AdapterModes.VATRRCreate:
                case AdapterModes.ReturnCreate:
                    // Every editing mode uses the invoice_product_item layout. SetupEvents is
                    // called with the remove button off and overview mode off.
                    itemview = LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.invoice_product_item, parent, false);
                    var itemholder = new PositionViewHolder(itemview);
                    SetupEvents(itemholder, false, false);
                    // Gross-price entry and net-price entry each get their own colour for the
                    // previous-total label and the total price. The price textbox gets a matching
                    // gross or net background drawable.
                    var color = grossPrices ? Color.Rgb(0, 119, 200) : Color.Rgb(0, 170, 0);
                    itemholder.PreviousValueTotalLabel.SetTextColor(color);
                    itemholder.TotalPrice.SetTextColor(color);
                    if (grossPrices)
                    {
                        itemholder.Price.SetBackgroundResource(Resource.Drawable.custom_textbox_price_gross);
                    }
                    else
                    {
                        itemholder.Price.SetBackgroundResource(Resource.Drawable.custom_textbox_price_net);
                    }
                    // viewHolder is overwritten on every creation, so it holds only the most
                    // recently created holder and not a particular row.
                    viewHolder = itemholder;
                    return itemholder;
                case AdapterModes.KOLEKTIVNO:
                case AdapterModes.COLLECTIVE_WITHOUT_SCALE:
                case AdapterModes.Povratnice_Povrat:
                    itemview = LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.invoice_product_item, parent, false);
                    var itemholderK = new PositionViewHolder(itemview);
                    // Unlike the group above, these modes show the remove button and wire it to
                    // listener.ItemRemoved.
                    SetupEvents(itemholderK, true, false);
                    var colorK = grossPrices ? Color.Rgb(0, 119, 200) : Color.Rgb(0, 170, 0);
                    itemholderK.PreviousValueTotalLabel.SetTextColor(colorK);
                    itemholderK.TotalPrice.SetTextColor(colorK);
                    if (grossPrices)
                    {
                        itemholderK.Price.SetBackgroundResource(Resource.Drawable.custom_textbox_price_gross);
                    }
                    else
                    {
                        itemholderK.Price.SetBackgroundResource(Resource.Drawable.custom_textbox_price_net);
                    }
                    viewHolder = itemholderK;
                    return itemholderK;
                // ARTICLES rows get the colours and backgrounds but no SetupEvents call, so
                // neither edits nor taps are handled in this mode.
                case AdapterModes.ARTICLES:
                    itemview = LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.invoice_product_item, parent, false);
                    var itemholder2 = new PositionViewHolder(itemview);
                    var colorArticles = grossPrices ? Color.Rgb(0, 119, 200) : Color.Rgb(0, 170, 0);
                    itemholder2.PreviousValueTotalLabel.SetTextColor(colorArticles);
                    itemholder2.TotalPrice.SetTextColor(colorArticles);
                    if (grossPrices)
                    {
                        itemholder2.Price.SetBackgroundResource(Resource.Drawable.custom_textbox_price_gross);
                    }
                    else
                    {
                        itemholder2.Price.SetBackgroundResource(Resource.Drawable.custom_textbox_price_net);
                    }
                    viewHolder = itemholder2;
                    return itemholder2;
                case AdapterModes.OVERVIEW:
                    itemview = LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.invoice_product_overview_item, parent, false);
                    var overviewHolder = new PositionViewHolder(itemview);
                    // Overview rows use a read-only layout; with overviewMode true, SetupEvents
                    // wires only the image tap and the row tap.
                    SetupEvents(overviewHolder, false, true);
                    return overviewHolder;
                default:
                    return new PositionViewHolder(itemview!);
            }
        }

        /// <summary>
        /// Every handler reads products at BindingAdapterPosition when the event fires, not when it
        /// is attached. A recycled holder therefore edits whichever row it is bound to at that
        /// moment. The edit handlers are attached only when overviewMode is false.
        /// </summary>
        private void SetupEvents(PositionViewHolder mHolder, bool removeButtonEnabled, bool overviewMode)
        {
            // The image tap is wired in every mode that calls SetupEvents, overview included.
            mHolder.Image.Click += Image_Click;

            if (!overviewMode)
            {
                mHolder.Price.TextChanged += (sender, args) =>
                {
                    var customPrice = mHolder.Price.Text;
                    // On a gratis line the typed price is not stored. The row is still revalidated
                    // and the listener still notified.
                    if (!products[mHolder.BindingAdapterPosition].IsGratis)
                    {
                        // Only the gross or the net price is written, following grossPrices. The
                        // other value is left as it is here.
                        if (grossPrices)
                        {
                            products[mHolder.BindingAdapterPosition].ProductPriceGross = customPrice.ToDecimal();
                        }
                        else
                        {
                            products[mHolder.BindingAdapterPosition].ProductPriceNet = customPrice.ToDecimal();
                        }
                    }
                    CheckMarketingActionValues(mHolder);
                    VerifyRowItem(mHolder, products[mHolder.BindingAdapterPosition]);

                    if (listener != null)
                    {
                        // Just before the listener is told, ProductPriceNetBeforeHMFDiscount is
                        // copied from the current net price. This only happens when a listener is
                        // set.
                        products[mHolder.BindingAdapterPosition].ProductPriceNetBeforeHMFDiscount = products[mHolder.BindingAdapterPosition].ProductPriceNet;
                        listener.ItemsChanged(products);
                    }
                };
                // Collective-assortment validation runs when the field loses focus rather than on
                // each keystroke, and any previous error is cleared first.
                mHolder.CollectivePackagingQuantity.FocusChange += (sender, args) =>
                {
                    if (args.HasFocus)
                        return;
                    mHolder.CollectivePackagingQuantity.Error = null;
                    CheckCollectiveAssortmentEnabled(mHolder.BindingAdapterPosition, mHolder.CollectivePackagingQuantity);
                };
                mHolder.CollectivePackagingQuantity.TextChanged += (sender, args) =>
                {
                    var customQuantity = mHolder.CollectivePackagingQuantity.Text;
                    products[mHolder.BindingAdapterPosition].CollectivePackagingQuantity = customQuantity.ToDecimal();
                    CheckMarketingActionValues(mHolder);
                    VerifyRowItem(mHolder, products[mHolder.BindingAdapterPosition]);

                    if (listener != null)
                    {
                        products[mHolder.BindingAdapterPosition].ProductPriceNetBeforeHMFDiscount = products[mHolder.BindingAdapterPosition].ProductPriceNet;
                        listener.ItemsChanged(products);
                    }
                };
                mHolder.Quantity.TextChanged += (sender, args) =>
                {
                    var customQuantity = mHolder.Quantity.Text;
                    // The listener sees products before SetGratisQuantites runs, so a free-goods
                    // line inserted or removed by this edit is not in that ItemsChanged call.
                    products[mHolder.BindingAdapterPosition].Quantity = customQuantity.ToDecimal();
                    CheckMarketingActionValues(mHolder);
                    VerifyRowItem(mHolder, products[mHolder.BindingAdapterPosition]);

                    if (listener != null)
                    {
                        products[mHolder.BindingAdapterPosition].ProductPriceNetBeforeHMFDiscount = products[mHolder.BindingAdapterPosition].ProductPriceNet;
                        listener.ItemsChanged(products);
                    }
                    SetGratisQuantites(mHolder, products[mHolder.BindingAdapterPosition]);
                };
                mHolder.CustomPriceReason.TextChanged += (sender, e) =>
                {
                    // The reason field's text is parsed with ToInt and then compared against each
                    // reason's TypeId.
                    var customPriceReason = mHolder.CustomPriceReason.Text.ToString().ToInt();
                    // The typed reason is matched by TypeId, whereas the spinner above matches by
                    // Code; a TypeId with no match leaves the line without a regulation.
                    products[mHolder.BindingAdapterPosition].PriceBelowMinimumRegulationId = priceBelowMinimumReasons!.FirstOrDefault(x => x.TypeId == customPriceReason)?.Guid;
                    products[mHolder.BindingAdapterPosition].PriceBelowMinimumRegulation = priceBelowMinimumReasons!.FirstOrDefault(x => x.TypeId == customPriceReason)!;
                };
                mHolder.DiscountText.Click += (sender, e) =>
                {
                    DiscountTextClick(mHolder);
                };
                mHolder.DiscountCategoryValue.Click += (sender, e) =>
                {
                    // On non-gratis lines, tapping the category value resets the discount to zero.
                    // The label is set and VerifyRowItem runs before Discount and
                    // DiscountPercentage are zeroed, and the listener is not notified here.
                    if (!products[mHolder.BindingAdapterPosition].IsGratis)
                    {
                        mHolder.DiscountCategoryValue.Text = "0 %";
                        VerifyRowItem(mHolder, products[mHolder.BindingAdapterPosition]);
                        products[mHolder.BindingAdapterPosition].Discount = decimal.Zero;
                        products[mHolder.BindingAdapterPosition].DiscountPercentage = decimal.Zero;
                    }
                };
                // The remove button is made visible and wired only when the caller enables it;
                // otherwise its layout visibility is left unchanged.
                if (removeButtonEnabled)
                {
                    mHolder.RemoveButton.Visibility = ViewStates.Visible;
                    mHolder.RemoveButton.Click += (sender, e) =>
                    {
                        listener.ItemRemoved(products[mHolder.BindingAdapterPosition]);
                    };
                }
            }
            // The row tap is wired in every mode that calls SetupEvents, but it only shows the
            // product details dialog in overview mode.
            mHolder.Root.Click += (sender, e) =>
            {
                if (overviewMode)
                {
                    ShowFullNameAndCode(products[mHolder.BindingAdapterPosition]);
                }
            };
        }

        /// <summary>
        /// The method is async void because it runs from a click handler. The position is captured
        /// before the dialog is awaited, so the discount goes to the row tapped even if the list
        /// changes while the dialog is open. With NoDiscount it returns without showing anything.
        /// </summary>
        private async void DiscountTextClick(PositionViewHolder mHolder)
        {
            if (preferencesService.CategoryDiscount == CategoryDiscount.NoDiscount)
            {
                return;
            }
            var orderItem = products[mHolder.BindingAdapterPosition];
            // A null result leaves the position untouched.
            var result = await DialogService.InputDecimalDialogAsync(ResourceService.GetString("setDiscount"), "", 2, 2, null, "G29");
            if (result != null)
            {
                decimal discount = result.Value;
                // Accepted discounts run from 0 up to, but not including, 100. So 99.99 is taken,
                // while 100 or -1 shows an error message and stops.
                if (discount < decimal.Zero || discount >= 100)
                {
                    DialogService.MessageDialog(ResourceService.GetString("enteredValueIsWrong"));
                    return;
                }
                // Even under OnlyThisArticle the user is asked whether to apply the discount to
                // the whole category. Confirming goes through SetCategoryDiscount; declining sets
                // the discount on this line only, revalidates it and notifies the listener.
                if (preferencesService.CategoryDiscount == CategoryDiscount.OnlyThisArticle)
                {
                    var confirmResult = await DialogService.ConfirmDialogAsync(ResourceService.GetString("categoryDiscountAll"), true);
                    if (confirmResult)
                    {
                        SetCategoryDiscount(orderItem, discount);
                    }
                    else
                    {
                        orderItem.Discount = discount;
                        VerifyRowItem(mHolder, orderItem);
                        if (listener != null)
                        {
                            listener.ItemsChanged(products);
                        }
                    }
                }
                else if (preferencesService.CategoryDiscount == CategoryDiscount.ProductGroup)
                {
                    SetCategoryDiscount(orderItem, discount);
                }
            }
        }

        /// <summary>
        /// Keeps the base line's free-goods quantity and its linked free line in step. It acts only
        /// for MarketingActionQuantityPriceGratis actions, and it leaves the row labels unchanged
        /// for any other action or none.
        /// </summary>
        private void SetGratisQuantites(PositionViewHolder mHolder, InvoicePosition oi)
        {
            if (oi.MarketingAction != null && oi.MarketingAction.Type == MH_MarketingActionType.MarketingActionQuantityPriceGratis)
            {
                if (oi.MarketingAction.BasicQuantity > 0)
                {
                    // Free units are whole multiples of BasicQuantity times PromotionalQuantity.
                    // With Quantity 7, BasicQuantity 3 and PromotionalQuantity 1, Floor(7 / 3) =
                    // 2, giving 2 free units.
                    decimal marketingActionQuantity = Math.Floor(oi.Quantity / oi.MarketingAction.BasicQuantity) * oi.MarketingAction.PromotionalQuantity;
                    // The free line is found by its BasePositionGuid pointing at this position's
                    // Guid and by sharing the same action id.
                    var marketingActionItem = products.FirstOrDefault(x => x.BasePositionGuid == oi.Guid && x.MarketingActionId == oi.MarketingActionId);
                    if (marketingActionItem == null && marketingActionQuantity > decimal.Zero)
                    {
                        marketingActionItem = new InvoicePosition();
                        marketingActionItem.GetGratisOrderItem(oi, products);
                        marketingActionItem.Quantity = marketingActionQuantity;
                        marketingActionItem.ProductPriceNet = oi.MarketingAction.PromotionalPrice;
                        marketingActionItem.ProductPriceNetBeforeHMFDiscount = oi.MarketingAction.PromotionalPrice;
                        // The gross price uses the product's Vat when the product is present and
                        // otherwise the position's Vat, rounded to 2 decimals. For example, 1.5 ×
                        // 1.2 gives 1.80.
                        marketingActionItem.ProductPriceGross = Math.Round(oi.MarketingAction.PromotionalPrice * (1 + (oi.Product?.Vat ?? oi.Vat)), 2);
                        marketingActionItem.ProductPriceGrossBeforeHMFDiscount = Math.Round(oi.MarketingAction.PromotionalPrice * (1 + (oi.Product?.Vat ?? oi.Vat)), 2);
                        // The new free line is placed right after its base row, and RecyclerView
                        // is told about that exact index.
                        products.Insert(mHolder.BindingAdapterPosition + 1, marketingActionItem);
                        NotifyItemInserted(mHolder.BindingAdapterPosition + 1);
                    }
                    else if (marketingActionItem != null && marketingActionQuantity > decimal.Zero)
                    {
                        // An existing free line keeps its place and gets only a new quantity and a
                        // change notification.
                        var positionIndex = products.IndexOf(marketingActionItem);
                        marketingActionItem.Quantity = marketingActionQuantity;
                        NotifyItemChanged(positionIndex);
                    }
                    else if (marketingActionItem != null && marketingActionQuantity <= decimal.Zero)
                    {
                        // Once the quantity no longer earns any free units, the free-goods line is
                        // removed from the list and the RecyclerView told.
                        var positionIndex = products.IndexOf(marketingActionItem);
                        products.Remove(marketingActionItem);
                        NotifyItemRemoved(positionIndex);
                    }

                    // The base line's PromotionalQuantity is set by the same formula whether or
                    // not a free line exists.
                    oi.PromotionalQuantity = Math.Floor(oi.Quantity / oi.MarketingAction.BasicQuantity) * oi.MarketingAction.PromotionalQuantity;
                }
                else if (oi.MarketingAction.BasicQuantity == 0)
                {
                    // With BasicQuantity 0 the whole quantity is free: the line becomes gratis and
                    // PromotionalQuantity equals Quantity.
                    oi.IsGratis = true;
                    oi.PromotionalQuantity = oi.Quantity;
                }
                // Both quantity labels use the display format chosen for this position's product.
                mHolder.ProductOrderPromotionalQuantity.Text = oi.PromotionalQuantity.ToString(QuantityFormatService.GetFormat(oi.Product));
                mHolder.ProductOrderTotalQuantity.Text = oi.TotalQuantity.ToString(QuantityFormatService.GetFormat(oi.Product));
            }
        }

        /// <summary>
        /// Zeroes the quantity and the free quantity, refreshes both quantity labels and clears the
        /// price error. It does not touch any linked free line or notify the listener.
        /// </summary>
        private void ClaerQuanities(PositionViewHolder mHolder, InvoicePosition oi)
        {
            oi.Quantity = decimal.Zero;
            oi.PromotionalQuantity = decimal.Zero;
            mHolder.ProductOrderPromotionalQuantity.Text = oi.PromotionalQuantity.ToString(QuantityFormatService.GetFormat(oi.Product));
            mHolder.ProductOrderTotalQuantity.Text = oi.TotalQuantity.ToString(QuantityFormatService.GetFormat(oi.Product));
            mHolder.Price.Error = null;
        }

        /// <summary>
        /// Applies only to quantity-gratis actions. All prices are recalculated first, and then the
        /// line is flagged when its discounted net total doesn't exceed the value of its free
        /// units. Example: a net total of 6 with PromotionalPrice 1.5 and PromotionalQuantity 4
        /// gives 6 - 6 = 0, so the error is set.
        /// </summary>
        private void CheckMarketingActionValues(PositionViewHolder mHolder, bool fromZero = false)
        {
            var orderItemMarketingAction = products[mHolder.BindingAdapterPosition!];
            if (orderItemMarketingAction.MarketingAction != null && orderItemMarketingAction.MarketingAction.Type == MH_MarketingActionType.MarketingActionQuantityPriceGratis)
            {
                PositionValueService.CalculateAllPricesOnPositon(orderItemMarketingAction, grossPrices);
                if ((orderItemMarketingAction.TotalValueNetWithDiscount - (orderItemMarketingAction.MarketingAction.PromotionalPrice * orderItemMarketingAction.PromotionalQuantity) <= 0)
                    && orderItemMarketingAction.Quantity > 0 && orderItemMarketingAction.MarketingAction.BasicQuantity > 0)
                {
                    // The early return leaves IsPriceError true and the error showing on the price
                    // field.
                    orderItemMarketingAction.IsPriceError = true;
                    mHolder.Price.Error = ResourceService.GetString("gratisesPriceGreaterThenBase");
                    return;
                }
                else
                {
                    mHolder.Price.Error = null;
                }
                // For any other action type, IsPriceError and the price field's error are left as
                // they were.
                orderItemMarketingAction.IsPriceError = false;
            }
        }

        /// <summary>
        /// Only the bound row is sent, wrapped in a single-item list, because the listener takes a
        /// list of positions.
        /// </summary>
        private void SetProductsDeliveries(PositionViewHolder mHolder)
        {
            if (listener != null && !products.IsNullOrEmpty())
            {
                List<InvoicePosition> tempPos = new List<InvoicePosition>();
                tempPos.Add(products[mHolder.BindingAdapterPosition]);
                listener.SetDeliveries(tempPos);
            }
        }

        /// <summary>
        /// Like the method above, but it asks the listener to set quantities for the bound row
        /// only.
        /// </summary>
        private void SetProductsQuantity(PositionViewHolder mHolder)
        {
            if (listener != null && !products.IsNullOrEmpty())
            {
                List<InvoicePosition> tempPos = new List<InvoicePosition>();
                tempPos.Add(products[mHolder.BindingAdapterPosition]);
                listener.SetQuantities(tempPos);
            }
        }

        /// <summary>
        /// The checks run in order. A gratis line linked to a base row hides the field, ARTICLES
        /// mode hides it, and otherwise the field shows only for a below-minimum line with a
        /// positive net price and quantity. Example: PriceBelowMinimum true, net 5, quantity 0
        /// gives Gone.
        /// </summary>
        private ViewStates GetCustomPriceVisibility(InvoicePosition item)
        {
            if (item.IsGratis)
            {
                if (item.BasePositionGuid != null)
                {
                    return ViewStates.Gone;
                }
            }
            if (adapterMode == AdapterModes.ARTICLES)
            {
                return ViewStates.Gone;
            }
            if (item.PriceBelowMinimum && item.ProductPriceNet > decimal.Zero && item.Quantity > decimal.Zero)
            {
                return ViewStates.Visible;
            }
            else
            {
                return ViewStates.Gone;
            }
        }

        /// <summary>
        /// Shows code, name and barcode on separate lines. A service adds only its unit, while
        /// other products get quantities added by GetWarehouseQuantites or GetHandelQuantites,
        /// chosen by TypeOfQuantities.
        /// </summary>
        public void ShowFullNameAndCode(InvoicePosition oi)
        {
            string message = $"{ResourceService.GetString("order_product_code_label")} {oi.Product?.Code}{System.Environment.NewLine}" +
                $"{ResourceService.GetString("name")} {oi.Product?.Name}{System.Environment.NewLine}" +
                $"{ResourceService.GetString("ean")} {oi.Product?.BarCode}";
            if (oi.Product!.Type == MH_ProductType.Usluga)
            {
                message += System.Environment.NewLine + "-- " + oi.Product.Unit;
            }
            else
            {
                if (preferencesService.TypeOfQuantities == MH_QuantityType.Skladisna)
                {
                    message = GetWarehouseQuantites(oi, message);
                }
                else
                {
                    message = GetHandelQuantites(oi, message);
                }
            }

            DialogService.MessageDialog(message);
        }
    }
}

/*
 * Handles the choice of a marketing action in a row's spinner of the invoice products list,
 * rewriting that row's price, promotional quantity and linked free-goods rows in the shared
 * products list. A free row is linked to its base row when its BasePositionGuid equals the base
 * row's Guid and its MarketingAction is not null. Such rows are inserted, updated or removed here
 * with matching RecyclerView notifications, and the listener then gets the whole list. The first
 * half applies the chosen spinner entry to prices and the action. The second half checks stock and
 * value for the resulting state and sets error texts, the checkbox and the visibility of the
 * promotion views.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Droid.Adapters
{
    public partial class InvoiceProductsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Spinner selection handler for one row; the holder is passed in so the row is resolved by
        /// its current adapter position at event time rather than by a position captured at bind
        /// time.
        /// </summary>
        private void MobileHandelItemSelect(PositionViewHolder mHolder, object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // RecyclerView reports a negative position (NO_POSITION) when the holder is not bound,
            // for example while its row is being removed, and indexing products with it would
            // throw.
            if (mHolder.BindingAdapterPosition < 0)
                return;

            //pobranie zaznaczonej pozycji
            InvoicePosition position = products[mHolder.BindingAdapterPosition];

            // Spinner index 0 is the empty choice and goes to the reset branch below; any higher
            // index is looked up directly in marketingActions.
            if (e.Position > 0)
            {
                // An index at or past the end of marketingActions changes nothing in this branch,
                // but the display and validation steps after it still run.
                if (e.Position < marketingActions.Count)
                {
                    //pobranie akcji
                    MarketingAction action = marketingActions[e.Position];

                    //	jeżeli akcja posiada potwierdzenie ręczne (Type == 1) i nie określona ilość do jej zastosowania to
                    //	ustawiana jest cena promocyjna
                    if (action.Type == MH_MarketingActionType.Handel && action.BasicQuantity == 0)
                    {
                        // In gross mode the promotional price, which is net, is grossed up with
                        // the VAT fraction. For example, a promotional price of 10.00 at a VAT of
                        // 0.23 gives Math.Round(12.30, 2) = 12.30. The product's VAT is used when
                        // a product is attached; otherwise the row's own VAT is used.
                        if (grossPrices)
                        {
                            position.ProductPriceGross = Math.Round(action.PromotionalPrice * (1 + (position.Product?.Vat ?? position.Vat)), 2);
                            position.ProductPriceGrossBeforeHMFDiscount = Math.Round(action.PromotionalPrice * (1 + (position.Product?.Vat ?? position.Vat)), 2);
                        }
                        else
                        {
                            // In net mode the promotional price is copied as is, both as the
                            // current price and as the price before HMF discounts.
                            position.ProductPriceNet = action.PromotionalPrice;
                            position.ProductPriceNetBeforeHMFDiscount = action.PromotionalPrice;
                        }

                        //	jezeli pozycja zamówienia nie posiada identyfikatora pozycji źródłowej dokumentu to:
                        if (position.BasePositionGuid == null)
                        {
                            //	jeżeli pozycja istnieje jako gratis to należy ją usunąć
                            if (products.Where(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null).ToList() is List<InvoicePosition> results)
                                foreach (InvoicePosition result in results)
                                    if (products.IndexOf(result) is int a && a >= 0)
                                    {
                                        // The loop runs over a ToList snapshot so products can be
                                        // changed while iterating. IndexOf is looked up again for
                                        // each item because every removal shifts the indices of
                                        // later rows.
                                        products.RemoveAt(a);
                                        NotifyItemRemoved(a);
                                    }

                            // The listener is notified even when no free row was found and
                            // removed.
                            listener?.ItemsChanged(products);
                        }
                    }
                    else
                    {
                        //	jezeli pozycja zamówienia jest gratisem i posiada identyfikator pozycji źródłowej dokumentu to użyty zostaje jej cennik
                        if (position.MarketingAction?.Type == MH_MarketingActionType.Handel && position.MarketingAction?.BasicQuantity == 0)
                        {
                            // This branch restores the price-list price when the previous action
                            // was a manual one with no base quantity, because that action had
                            // replaced the price with its promotional price. It works only because
                            // the new action is stored after this point, so MarketingAction here
                            // still holds the old action.
                            ProductPrices priceList = position.Product.getDefaultPrice(priceType, priceListId, contractor);

                            Price price = priceList.Price;
                            Price priceBeforeHMF = priceList.PriceBeforeHMFDiscounts;

                            // If either the price or the price before HMF discounts is missing,
                            // only the net prices are cleared; the gross fields and the discount
                            // list keep their earlier values.
                            if (price == null || priceBeforeHMF == null)
                            {
                                position.ProductPriceNet = 0;
                                position.ProductPriceNetBeforeHMFDiscount = 0;
                            }
                            else
                            {
                                //pobierana ceny oraz ustawienie ceny wraz z recznym przeglądem cen
                                if (price.PriceKind == MH_PriceKind.Gross)
                                {
                                    position.ProductPriceGross = price.Value;
                                    position.ProductPriceGrossBeforeHMFDiscount = priceBeforeHMF.Value;
                                }
                                else
                                {
                                    position.ProductPriceNet = price.Value;
                                    position.ProductPriceNetBeforeHMFDiscount = priceBeforeHMF.Value;
                                }

                                position.DiscountList = priceList.Discounts;
                            }
                        }

                        //	jezeli pozycja zamówienia nie posiada identyfikatora pozycji źródłowej dokumentu to oznacza, że nie jest
                        //	gratisem i wymagane jest jego odznaczenie
                        if (position.BasePositionGuid == null)
                            position.IsGratis = false;
                    }


                    // An automatic action never keeps free rows attached to a base row, so any
                    // free rows left by an earlier manual action are removed, even when the step
                    // above has already removed them.
                    if (action.Type == MH_MarketingActionType.Automatic && position.BasePositionGuid == null)
                    {
                        //	jeżeli akcja nie posiada potwierdzenia ręcznego (Type == 0) to należy sprawdzić, czy pozycja nie
                        //	jest gratisem, które mogło zostać dodane po ponownym wybraniu akcji i w razie istniejącego gratisowania usunąć je
                        if (products.Where(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null).ToList() is List<InvoicePosition> results)
                            foreach (InvoicePosition result in results)
                                if (products.IndexOf(result) is int a && a >= 0)
                                {
                                    products.RemoveAt(a);
                                    NotifyItemRemoved(a);
                                }

                        listener?.ItemsChanged(products);
                    }


                    // The action is stored only after the price steps above, which compare against
                    // the previous action.
                    position.MarketingAction = action;
                    position.MarketingActionId = position.MarketingAction.Id;
                }
            }
            else
            {
                //jezeli nie została wybrana żadna akcja lub został wybrany pusty wybór
                if (position.ProductPriceNet == position.MarketingAction?.PromotionalPrice)
                {
                    ProductPrices priceList = position.Product.getDefaultPrice(priceType, priceListId, contractor);

                    Price price = priceList.Price;
                    Price priceBeforeHMF = priceList.PriceBeforeHMFDiscounts;

                    // Unlike the branch above, here all four price fields are cleared when either
                    // price-list value is missing.
                    if (price == null || priceBeforeHMF == null)
                    {
                        position.ProductPriceNet = 0;
                        position.ProductPriceGross = 0;

                        position.ProductPriceNetBeforeHMFDiscount = 0;
                        position.ProductPriceGrossBeforeHMFDiscount = 0;
                    }
                    else
                    {
                        //	pobierana ceny oraz ustawienie ceny wraz z recznym przeglądem cen
                        if (price.PriceKind == MH_PriceKind.Gross)
                        {
                            position.ProductPriceGross = price.Value;
                            position.ProductPriceGrossBeforeHMFDiscount = priceBeforeHMF.Value;
                        }
                        else
                        {
                            position.ProductPriceNet = price.Value;
                            position.ProductPriceNetBeforeHMFDiscount = priceBeforeHMF.Value;
                        }

                        position.DiscountList = priceList.Discounts;
                    }
                }

                //	jezeli pozycja zamowienia nie posiada identyfikatora pozycji źródłowej dokumentu to oznacza, że działanie nie pochodzi
                //	z poprzednio powiązanego dokumentu i można ją odznaczyć jako gratis
                if (position.BasePositionGuid == null)
                {
                    position.MarketingAction = null;
                    position.MarketingActionId = 0;
                    position.PromotionalQuantity = 0;
                    position.IsGratis = false;
                    position.IsPriceError = false;

                    if (products.Where(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null).ToList() is List<InvoicePosition> results)
                        foreach (InvoicePosition result in results)
                            if (products.IndexOf(result) is int a && a >= 0)
                            {
                                products.RemoveAt(a);
                                NotifyItemRemoved(a);
                            }

                    listener?.ItemsChanged(products);
                }
            }

            //wyświetlenie wybranej akcji
            mHolder.Price.Text = !grossPrices ? position.ProductPriceNet.ToString(NumberFormatProvider.CurrencyValueFormat) : position.ProductPriceGross.ToString(NumberFormatProvider.CurrencyValueFormat);
            // The flag is set on every call that gets past the position check, including the empty
            // choice and an index out of range.
            position.MarketingActionManualChanged = true;

            // The shared documentQuantityVerification field is overwritten for this row's product
            // before both stock checks below read it.
            documentQuantityVerification = documentQuantityVerificationService.GetProductQuantityVerificationForInvoiceSetting(position.Product);

            //	jeżeli akcja ustawiona i posiada potwierdzenie ręczne
            if (position.MarketingAction != null && position.MarketingAction.Type == MH_MarketingActionType.Handel)
            {
                //	określenie wpisanej ilości
                decimal quantity = position.Quantity;

                // With a base quantity, the number of free units is floor(Quantity /
                // BasicQuantity) × PromotionalQuantity. For example, 7 units with a base of 3 and
                // 1 free unit per base give floor(2.33) × 1 = 2 free units, so 9 units are checked
                // against stock.
                if (position.MarketingAction.BasicQuantity > 0)
                {
                    //	określnie promocji na wpisany produkt
                    decimal promotionalQuantityToApply = Math.Floor(quantity / position.MarketingAction.BasicQuantity)
                        * position.MarketingAction.PromotionalQuantity;

                    //	dodana promocja
                    quantity += promotionalQuantityToApply;

                    //jeżeli promocja to więcej niż zero należy dodać gratis
                    if (position.IsGratis == false && promotionalQuantityToApply > 0)
                    {
                        //jeżeli pozycja nie istniała to dodanie do listy pozycji nowej pozycji gratisowej
                        if (!products.Any(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null))
                        {
                            // A new free row is built from the base row by GetGratisOrderItem and
                            // then given the promotional quantity and the promotional price,
                            // grossed up with the same VAT rule as above.
                            InvoicePosition gratisPosition = new InvoicePosition();
                            gratisPosition.GetGratisOrderItem(position, products);
                            gratisPosition.Quantity = promotionalQuantityToApply;
                            gratisPosition.ProductPriceNet = position.MarketingAction.PromotionalPrice;
                            gratisPosition.ProductPriceNetBeforeHMFDiscount = position.MarketingAction.PromotionalPrice;
                            gratisPosition.ProductPriceGross = Math.Round(position.MarketingAction.PromotionalPrice * (1 + (position.Product?.Vat ?? position.Vat)), 2);
                            gratisPosition.ProductPriceGrossBeforeHMFDiscount = Math.Round(position.MarketingAction.PromotionalPrice * (1 + (position.Product?.Vat ?? position.Vat)), 2);
                            // The free row is inserted directly below its base row, using the
                            // holder's current position.
                            products.Insert(mHolder.BindingAdapterPosition + 1, gratisPosition);
                            NotifyItemInserted(mHolder.BindingAdapterPosition + 1);
                        }
                        else
                        {
                            //jeżeli pozycja została już dodana to należy zaaktualizować jej ilość
                            InvoicePosition result = products.FirstOrDefault(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null);
                            // The index is taken before the update only so the matching row can be
                            // redrawn; the row's quantity and action are made to follow the base
                            // row's current action.
                            int o = products.IndexOf(result);
                            result.Quantity = promotionalQuantityToApply; //ustawienie promocji
                            result.MarketingActionId = position.MarketingActionId;
                            result.MarketingAction = position.MarketingAction;
                            NotifyItemChanged(o);

                            listener?.ItemsChanged(products);
                        }
                    }
                    else if (products.Any(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null))
                    {
                        //	jeżeli zmniejszona została wartość akcji i osiągnęła wartość 0 to należy usunąc pozycję
                        foreach (InvoicePosition result in products.Where(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null).ToList())
                            if (products.IndexOf(result) is int a && a >= 0)
                            {
                                // This is reached when the row is itself marked gratis or when the
                                // quantity gives zero free units, for example 2 units with a base
                                // of 3. In both cases the linked free rows are removed.
                                products.RemoveAt(a);
                                NotifyItemRemoved(a);
                            }

                        listener?.ItemsChanged(products);
                    }

                    // The base-and-gratis layout is shown only for manual actions with a base
                    // quantity; for an action with a base quantity of 0 its visibility is left as
                    // it was.
                    mHolder.BaseGratisLayout.Visibility = ViewStates.Visible;
                }

                mHolder.ProductOrderActionTypeSelect.Visibility = ViewStates.Visible;
                mHolder.ProductOrderGratis.Visibility = ViewStates.Visible;

                //	weryfikacja czy po wpisaniu nowej ilości następuje przekroczenie promocji
                if (CheckProductQuantity(quantity, position.Product, documentQuantityVerification))
                {
                    // PromotionalQuantity uses the row's own Quantity, not the stock-checked
                    // quantity that includes the free units. A base quantity of 0 marks the whole
                    // row as free.
                    if (position.MarketingAction.BasicQuantity > 0)
                        position.PromotionalQuantity = Math.Floor(position.Quantity / position.MarketingAction.BasicQuantity) * position.MarketingAction.PromotionalQuantity;
                    else if (position.MarketingAction.BasicQuantity == 0)
                    {
                        position.IsGratis = true;
                        position.PromotionalQuantity = position.Quantity;
                    }

                    mHolder.ProductOrderPromotionalQuantity.Text = position.PromotionalQuantity.ToString(QuantityFormatService.GetFormat(position.Product));
                    mHolder.ProductOrderTotalQuantity.Text = position.TotalQuantity.ToString(QuantityFormatService.GetFormat(position.Product));

                    //	jeżeli opcja gratisowania dostepna jest tylko w momencie gdy wartość gratisów nie jest większa niż wartość podstawa i jest aktywna
                    if (preferencesService.GratisesValue == MH_GratisesValue.BaseValue && position.PromotionalQuantity * position.MarketingAction.PromotionalPrice >= position.TotalValueNetWithDiscount
                    && position.Quantity > 0 && position.MarketingAction.BasicQuantity > 0)
                    {
                        position.IsPriceError = true;
                        mHolder.Price.Error = ResourceService.GetString("gratisesPriceGreaterThenBase");
                        mHolder.CheckBox.Checked = false;
                        return;
                    }

                    // The row stays selected only when both its value and its quantity are
                    // positive.
                    bool value = (grossPrices ? position.TotalValueWithVat : position.TotalValueNet) > 0 && position.Quantity > 0;
                    position.IsPriceError = false;
                    mHolder.CheckBox.Checked = value;
                    mHolder.Price.Error = null;

                    VerifyRowItem(mHolder, position);
                }

                //	jeżeli brak wystarczającego stanu dla gratisów
                else
                {
                    // In any other verification mode no quantity error text is set, but the row is
                    // still unchecked and flagged as a price error.
                    if (documentQuantityVerification == DocumentQuantityVerification.ProductStock)
                        mHolder.Quantity.Error = ResourceService.GetString("noStockForGratises");
                    else if (documentQuantityVerification == DocumentQuantityVerification.WarehouseStock)
                        mHolder.Quantity.Error = ResourceService.GetString("noWarehouseStockForGratises");

                    mHolder.CheckBox.Checked = false;
                    position.IsPriceError = true;

                    return;
                }
            }

            //jeżeli akcja nie jest ustawiona lub nie posiada potwierdzenia ręcznego
            else
            {
                // The total is read before the stock check so a zero or negative value can be
                // reported whatever the stock result.
                decimal total = grossPrices ? position.TotalValueWithVat : position.TotalValueNet;

                //weryfikacja czy po wpisaniu nowe ilości nie nastąpi przekroczenie stanu
                if (CheckProductQuantity(position.Quantity, position.Product, documentQuantityVerification) || adapterMode == AdapterModes.DownPayment || adapterMode == AdapterModes.Advance)
                {
                    mHolder.Quantity.Error = null;
                }
                //	jeżeli brak wystarczającego stanu
                else
                {
                    // The error shows the available quantity rounded to 4 decimals, with midpoints
                    // rounded away from zero. The product stock is used in product-stock mode, and
                    // the warehouse stock in every other mode.
                    if (documentQuantityVerification == DocumentQuantityVerification.ProductStock)
                        mHolder.Quantity.Error = $"{ResourceService.GetString("stock")} {Math.Round(position.Product.HandelQuantity, 4, MidpointRounding.AwayFromZero)}";
                    else
                        mHolder.Quantity.Error = $"{ResourceService.GetString("warehouseStock")} {Math.Round(position.Product.WarehouseQuantity, 4, MidpointRounding.AwayFromZero)}";

                    mHolder.CheckBox.Checked = false;
                    position.IsPriceError = true;
                }

                //	 jeżeli cena po zatwierdzeniu wynosi 0 i jego ilość nie wynosi 0
                mHolder.Price.Error = total <= 0 && position.Quantity > 0 ? ResourceService.GetString("totalValueZeroError") : null;
                // Without a manual action no promotional quantity is kept on the row.
                position.PromotionalQuantity = 0;

                //	lista wszystkich powiązanych gratisów w ramach pozycji
                bool any = products.Any(x => x.BasePositionGuid == position.Guid && x.MarketingAction != null);
                // The gratis view stays visible only while free rows linked to this row remain in
                // the list, for example rows from a source document, and the action-type selector
                // is hidden.
                mHolder.ProductOrderGratis.Visibility = any ? ViewStates.Visible : ViewStates.Gone;
                mHolder.ProductOrderActionTypeSelect.Visibility = ViewStates.Gone;
            }
        }
    }
}

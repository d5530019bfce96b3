/*
 * Handles the edit, click, focus and keyboard events of one invoice-position row in a RecyclerView
 * list. Each handler finds the edited InvoicePosition in products through
 * mHolder.BindingAdapterPosition and parses the widget text. It writes the result onto the
 * position, re-validates the row with VerifyRowItem and, when a listener is set, reports the whole
 * list through ItemsChanged. Quantity can be typed in two linked fields: the base Quantity field,
 * and CollectivePackagingQuantity, which is scaled by SelectedConversionMHUnit. Each quantity text
 * handler returns at once unless its own field holds focus, so values written into the unfocused
 * field are not re-processed there. Stock limits follow the per-product
 * documentQuantityVerification setting, and adapterMode decides which checks apply.
 */
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.WebAPI.Interface.MobileHandel;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Adapters;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Text.Adapters;
using MobileHandel.Droid.Helpers;
using System;
using System.Collections.Generic;

namespace MobileHandel.Droid.Adapters
{
    public partial class InvoiceProductsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Nothing happens without a listener or in Claim mode. Outside overview mode, focus is
        /// taken off the quantity field before the listener receives the position at the current
        /// row.
        /// </summary>
        void OnNameTextClick(object s, EventArgs e)
        {
            if (listener != null)
            {
                if (adapterMode == AdapterModes.Claim)
                {
                    return;
                }

                if (!overviewMode)
                {
                    mHolder.Quantity.ClearFocus();
                }

                listener.OnItemClick(products[mHolder.BindingAdapterPosition]);
            }
        }

        /// <summary>
        /// The position is read before the null check, so the check guards against a null entry in
        /// products, not against an invalid index. Only the scaled picture and the product type are
        /// handed to the listener.
        /// </summary>
        void OnProductPictureClick(object s, EventArgs e)
        {
            InvoicePosition position = products[mHolder.BindingAdapterPosition];

            if (listener != null && position != null)
            {
                listener.OpenFullSizeImage(position.Product.PictureScaled, position.Product.Type);
            }
        }

        /// <summary>
        /// The name is stored on the position before it is validated, so blank or whitespace text
        /// is saved too. Blank input only sets the descriptionIsEmpty error on the name field, and
        /// any other text clears it.
        /// </summary>
        void OnProductNameTextChanged(object s, TextChangedEventArgs e)
        {
            products[mHolder.BindingAdapterPosition].PositionName = e.Text.ToString();

            if (string.IsNullOrWhiteSpace(e.Text.ToString()))
            {
                mHolder.Name.Error = ResourceService.GetString("descriptionIsEmpty");
            }
            else
            {
                mHolder.Name.Error = null;
            }
        }

        /// <summary>
        /// Only the Done action hides the keyboard; other editor actions are ignored here.
        /// </summary>
        void OnDiscountTextEditorAction(object s, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Done)
            {
                KeyboardService.Hide();
            }
        }

        /// <summary>
        /// Runs after every discount edit, and a true ReplaceToComma result ends the call before
        /// the position changes. decimal.TryParse writes 0 when it fails and its result is not
        /// checked, so empty text sets Discount to 0 before the row is verified and the listener is
        /// notified.
        /// </summary>
        void OnDiscountTextChanged(object s, AfterTextChangedEventArgs e)
        {
            if (mHolder.DiscountValue.ReplaceToComma())
            {
                return;
            }

            InvoicePosition position = products[mHolder.BindingAdapterPosition];

            decimal discountValue;
            decimal.TryParse(mHolder.DiscountValue.Text, out discountValue);
            position.Discount = discountValue;
            VerifyRowItem(mHolder, position);

            if (listener != null)
            {
                listener.ItemsChanged(products);
            }
        }

        /// <summary>
        /// Fires both when focus is gained and when it is lost, but acts only on loss.
        /// BindingAdapterPosition is -1 (RecyclerView.NO_POSITION) when the holder has no adapter
        /// position, so deliveries and then quantities are committed only for a row still in the
        /// list.
        /// </summary>
        void OnProductQuantityFocusChange(object s, View.FocusChangeEventArgs e)
        {
            if (!mHolder.Quantity.IsFocused)
            {
                if (mHolder.BindingAdapterPosition != -1)
                {
                    SetProductsDeliveries(mHolder);
                    SetProductsQuantity(mHolder);
                }
            }
        }

        /// <summary>
        /// On leaving the collective-packaging field, its text is brought back in line with the
        /// base quantity stored on the position. Deliveries and quantities are then committed in
        /// the same order as in the Quantity focus handler.
        /// </summary>
        void OnCollectivePackagingQuantityFocusChange(object s, View.FocusChangeEventArgs e)
        {
            if (!mHolder.CollectivePackagingQuantity.IsFocused)
            {
                if (mHolder.BindingAdapterPosition != -1)
                {
                    InvoicePosition position = products[mHolder.BindingAdapterPosition];
                    // The stored base quantity is converted back to packages and rounded to four
                    // places away from zero. For example, Quantity 10 with
                    // SelectedConversionMHUnit 3 gives 3.3333.
                    decimal quantity = Math.Round(position.Quantity / position.Product.SelectedConversionMHUnit, 4, MidpointRounding.AwayFromZero);
                    decimal cpQuantity = 0;

                    // The text is rewritten only when it parses and differs, so a field showing 3
                    // becomes 3.3333. Text that does not parse is left as typed.
                    if (decimal.TryParse(mHolder.CollectivePackagingQuantity.Text, out cpQuantity))
                    {
                        if (quantity != cpQuantity)
                        {
                            mHolder.CollectivePackagingQuantity.Text = quantity.ToString();
                        }
                    }

                    SetProductsDeliveries(mHolder);
                    SetProductsQuantity(mHolder);
                }
            }
        }

        /// <summary>
        /// Handles typing in the collective-packaging field, whose value is multiplied by
        /// SelectedConversionMHUnit into the base quantity stored on the position. The focus guard
        /// drops changes made while another field is focused. A true ReplaceToComma(4) result also
        /// ends the call early.
        /// </summary>
        void OnCollectivePackagingQuantityChanged(object s, TextChangedEventArgs e)
        {
            if (!mHolder.CollectivePackagingQuantity.IsFocused)
            {
                return;
            }

            if (mHolder.CollectivePackagingQuantity.ReplaceToComma(4))
            {
                return;
            }

            InvoicePosition position = products[mHolder.BindingAdapterPosition];
            // The verification setting is looked up for this product on every keystroke and kept
            // in the shared field, so the last edited row decides its value until the next lookup.
            documentQuantityVerification = documentQuantityVerificationService.GetProductQuantityVerificationForInvoiceSetting(position.Product);
            string text = e.Text.ToString();

            if (text.Length > 0)
            {
                decimal itemValue = 0;

                decimal quantity = 0;

                if (decimal.TryParse(text, out itemValue))
                {
                    // Example: typing 2 with a conversion of 12 gives a base quantity of 24.
                    // Typing 1.5 with 0.3333 gives 0.49995, which rounds to 0.5000.
                    quantity = Math.Round(itemValue * position.Product.SelectedConversionMHUnit, 4, MidpointRounding.AwayFromZero);

                    // sprawdza czy wprowadzana ilość nie jest większa niż z wartości maksymalnej
                    if (adapterMode != AdapterModes.Summary && position.MaxQuantity.HasValue && quantity > position.MaxQuantity.Value)
                    {
                        // Dropping the last character rejects the keystroke that pushed the
                        // quantity over MaxQuantity, and the cursor is moved to the end. Setting
                        // Text while the field is still focused re-runs this handler with the
                        // shorter value. The error appears on Quantity, not on this field. Summary
                        // mode skips the MaxQuantity limit.
                        mHolder.CollectivePackagingQuantity.Text = text.Remove(text.Length - 1);
                        mHolder.CollectivePackagingQuantity.SetSelection(mHolder.CollectivePackagingQuantity.Text.Length);
                        mHolder.Quantity.Error = $"{ResourceService.GetString("quantityCantBeMoreThan")} {position.MaxQuantity}";
                    }
                    else if (documentQuantityVerification == DocumentQuantityVerification.Off || adapterMode == AdapterModes.Complaint || adapterMode == AdapterModes.Claim)
                    {
                        // With verification off, or in Complaint and Claim modes, the value is
                        // accepted without a stock check. The base quantity is mirrored into
                        // Quantity and stored, then gratis quantities and row state are
                        // recomputed.
                        mHolder.Quantity.Text = quantity.ToString();
                        position.Quantity = quantity;
                        SetGratisQuantites(mHolder, position);
                        VerifyRowItem(mHolder, position);
                    }
                    else
                    {
                        // Stock is checked against the ordered quantity plus the free units a
                        // Gratis marketing action adds. For example, BasicQuantity 10,
                        // PromotionalQuantity 2 and 25 ordered give floor(2.5)*2 = 4 extra, so 29
                        // must fit in stock. A BasicQuantity of 0 or less adds nothing and is
                        // never divided by.
                        decimal qua = quantity;

                        if (position.MarketingAction != null && position.MarketingAction.Type == MH_MarketingActionType.Gratis)
                        {
                            if (position.MarketingAction.BasicQuantity > 0)
                            {
                                qua += Math.Floor(qua / position.MarketingAction.BasicQuantity) * position.MarketingAction.PromotionalQuantity;
                            }
                        }

                        if (documentQuantityVerification == DocumentQuantityVerification.VerifyHandelStock)
                        {
                            // Services always pass. A Commodity passes when the total including
                            // gratis units fits HandelQuantity, and a product of any other type is
                            // rejected.
                            if ((position.Product.Type == MH_ProductType.Commodity && qua <= position.Product.HandelQuantity) || position.Product.Type == MH_ProductType.Service)
                            {
                                mHolder.Quantity.Text = quantity.ToString();
                                position.Quantity = quantity;
                                SetGratisQuantites(mHolder, position);
                                mHolder.Quantity.Error = null;
                                // Unlike the unchecked branch, an accepted value here also clears
                                // the Quantity error and re-checks marketing action values before
                                // the row is verified.
                                CheckMarketingActionValues(mHolder);
                                VerifyRowItem(mHolder, position);
                            }
                            else
                            {
                                // The rejected keystroke is trimmed as for MaxQuantity, and
                                // position.Quantity keeps its previous value. The error is either
                                // the gratis-specific message or the current HandelQuantity
                                // formatted for the product.
                                mHolder.CollectivePackagingQuantity.Text = text.Remove(text.Length - 1);
                                mHolder.CollectivePackagingQuantity.SetSelection(mHolder.CollectivePackagingQuantity.Text.Length);

                                if (position.MarketingAction != null && position.MarketingAction.Type == MH_MarketingActionType.Gratis)
                                {
                                    mHolder.Quantity.Error = ResourceService.GetString("noStockForGratises");
                                }
                                else
                                {
                                    mHolder.Quantity.Error = $"{ResourceService.GetString("stock")} {position.Product.HandelQuantity.ToString(QuantityFormatService.GetFormat(position.Product))}";
                                }
                            }

                        }
                        else
                        {
                            // Every verification setting other than Off and VerifyHandelStock
                            // reaches this branch. It checks the same total against
                            // WarehouseQuantity instead.
                            if ((position.Product.Type == MH_ProductType.Commodity && qua <= position.Product.WarehouseQuantity) || position.Product.Type == MH_ProductType.Service)
                            {
                                mHolder.Quantity.Text = quantity.ToString();
                                position.Quantity = quantity;
                                SetGratisQuantites(mHolder, position);
                                mHolder.Quantity.Error = null;
                                CheckMarketingActionValues(mHolder);
                                VerifyRowItem(mHolder, position);
                            }
                            else
                            {
                                // Same trim-and-report path as the handel-stock branch, using the
                                // warehouse messages and WarehouseQuantity.
                                mHolder.CollectivePackagingQuantity.Text = text.Remove(text.Length - 1);
                                mHolder.CollectivePackagingQuantity.SetSelection(mHolder.CollectivePackagingQuantity.Text.Length);

                                if (position.MarketingAction != null && position.MarketingAction.Type == MH_MarketingActionType.Gratis)
                                {
                                    mHolder.Quantity.Error = ResourceService.GetString("noWarehouseStockForGratises");
                                }
                                else
                                {
                                    mHolder.Quantity.Error = $"{ResourceService.GetString("warehouseStock")} {position.Product.WarehouseQuantity.ToString(QuantityFormatService.GetFormat(position.Product))}";
                                }
                            }
                        }
                    }

                    // This price check runs after every parsed value, whether it was accepted or
                    // rejected. A non-positive net price always sets priceZeroError. Otherwise an
                    // error appears only when the line total (gross or net, per grossPrices) is
                    // zero or less while a positive quantity is stored.
                    if (position.ProductPriceNet <= 0)
                    {
                        mHolder.Price.Error = ResourceService.GetString("priceZeroError");
                    }
                    else
                    {
                        decimal totalValue = grossPrices ? position.TotalValueWithVat : position.TotalValueNet;
                        mHolder.Price.Error = totalValue <= 0 && position.Quantity > 0 ? ResourceService.GetString("totalValueZeroError") : null;
                    }
                }
            }
            else
            {
                // Clearing this field also empties the Quantity text and resets the position's
                // quantities through ClaerQuanities before the row is verified.
                mHolder.Quantity.Text = "";
                ClaerQuanities(mHolder, position);
                VerifyRowItem(mHolder, position);
            }

            // The cursor of the Quantity field goes back to its start on every path past the early
            // returns.
            mHolder.Quantity.SetSelection(0);

            // Visibility is recomputed by GetCustomPriceVisibility for the updated position. The
            // reason input is enabled only while the layout is visible and no reason id is chosen
            // (0); it is never disabled here.
            mHolder.PriceBelowMinimumReasonsLayout.Visibility = GetCustomPriceVisibility(position);

            if (mHolder.PriceBelowMinimumReasonsLayout.Visibility == ViewStates.Visible)
            {
                if (position.PriceBelowMinimumReasonId == 0)
                {
                    mHolder.CustomPriceReason.Enabled = true;
                }
            }
            // The listener receives the whole list on every path past the early returns, including
            // rejected and unparsable input.
            if (listener != null)
            {
                listener.ItemsChanged(products);
            }
        }

        /// <summary>
        /// Counterpart of the collective-packaging handler for the base Quantity field: the typed
        /// number is the base quantity itself. The collective value is derived from it only when
        /// EvidenceUnit is not SalesUnit and the conversion is non-zero, so no division by zero
        /// occurs.
        /// </summary>
        void OnProductQuantityChanged(object s, TextChangedEventArgs e)
        {
            if (!mHolder.Quantity.IsFocused)
            {
                return;
            }

            if (mHolder.Quantity.ReplaceToComma(4))
            {
                return;
            }

            InvoicePosition position = products[mHolder.BindingAdapterPosition];
            documentQuantityVerification = documentQuantityVerificationService.GetProductQuantityVerificationForInvoiceSetting(position.Product);
            string text = e.Text.ToString();

            if (text.Length > 0)
            {
                decimal quantity = 0;
                if (decimal.TryParse(text, out quantity))
                {
                    if (adapterMode != AdapterModes.Summary && position.MaxQuantity.HasValue && quantity > position.MaxQuantity.Value)
                    {
                        mHolder.Quantity.Text = text.Remove(text.Length - 1);
                        mHolder.Quantity.SetSelection(mHolder.Quantity.Text.Length);
                        mHolder.Quantity.Error = $"{ResourceService.GetString("quantityCantBeMoreThan")} {position.MaxQuantity}";
                    }
                    else if (documentQuantityVerification == DocumentQuantityVerification.Off || adapterMode == AdapterModes.Complaint || adapterMode == AdapterModes.Claim)
                    {
                        // Example: typing 24 with a conversion of 12 shows 2 in the collective
                        // field, and 10 with 3 shows 3.3333.
                        if (preferencesService.EvidenceUnit != MH_EvidenceUnit.SalesUnit && position.Product.SelectedConversionMHUnit != 0)
                        {
                            mHolder.CollectivePackagingQuantity.Text = Math.Round(quantity / position.Product.SelectedConversionMHUnit, 4, MidpointRounding.AwayFromZero).ToString();
                        }

                        position.Quantity = quantity;
                        SetGratisQuantites(mHolder, position);
                        VerifyRowItem(mHolder, position);
                    }
                    else
                    {
                        decimal qua = quantity;

                        if (position.MarketingAction != null && position.MarketingAction.Type == MH_MarketingActionType.Gratis)
                        {
                            if (position.MarketingAction.BasicQuantity > 0)
                            {
                                // The added free units are rounded to four places here, which
                                // changes the value only when PromotionalQuantity has more than
                                // four decimals. For example, BasicQuantity 4, PromotionalQuantity
                                // 0.5 and 9 ordered give floor(2.25)*0.5 = 1 extra, so 10 is
                                // checked.
                                qua += Math.Round(Math.Floor(qua / position.MarketingAction.BasicQuantity) * position.MarketingAction.PromotionalQuantity, 4, MidpointRounding.AwayFromZero);
                            }
                        }

                        if (documentQuantityVerification == DocumentQuantityVerification.VerifyHandelStock)
                        {
                            if ((position.Product.Type == MH_ProductType.Commodity && qua <= position.Product.HandelQuantity) || position.Product.Type == MH_ProductType.Service)
                            {
                                if (preferencesService.EvidenceUnit != MH_EvidenceUnit.SalesUnit && position.Product.SelectedConversionMHUnit != 0)
                                {
                                    mHolder.CollectivePackagingQuantity.Text = Math.Round(quantity / position.Product.SelectedConversionMHUnit, 4, MidpointRounding.AwayFromZero).ToString();
                                }

                                // Whether the position held no quantity before this edit is read
                                // before the overwrite and passed to CheckMarketingActionValues.
                                // Reading it afterwards would test the new quantity instead.
                                bool quantityValueZero = position.Quantity == 0;

                                position.Quantity = quantity;
                                mHolder.Quantity.Error = null;
                                SetGratisQuantites(mHolder, position);
                                CheckMarketingActionValues(mHolder, quantityValueZero);
                                VerifyRowItem(mHolder, position);
                            }
                            else
                            {
                                // In this branch a failed stock check first zeroes the stored
                                // quantity; the trimmed text, handled again, then stores its own.
                                position.Quantity = 0;
                                mHolder.Quantity.Text = text.Remove(text.Length - 1);
                                mHolder.Quantity.SetSelection(mHolder.Quantity.Text.Length);

                                if (position.MarketingAction != null && position.MarketingAction.Type == MH_MarketingActionType.Gratis)
                                {
                                    mHolder.Quantity.Error = ResourceService.GetString("noStockForGratises");
                                }
                                else
                                {
                                    mHolder.Quantity.Error = $"{ResourceService.GetString("stock")} {position.Product.HandelQuantity.ToString(QuantityFormatService.GetFormat(position.Product))}";
                                }

                                // Gratis quantities are recomputed after the zeroing, so they
                                // follow a quantity of 0 until the trimmed text is handled.
                                SetGratisQuantites(mHolder, position);
                            }
                        }
                        else
                        {
                            if ((position.Product.Type == MH_ProductType.Commodity && qua <= position.Product.WarehouseQuantity) || position.Product.Type == MH_ProductType.Service)
                            {
                                if (preferencesService.EvidenceUnit != MH_EvidenceUnit.SalesUnit && position.Product.SelectedConversionMHUnit != 0)
                                {
                                    mHolder.CollectivePackagingQuantity.Text = Math.Round(quantity / position.Product.SelectedConversionMHUnit, 4, MidpointRounding.AwayFromZero).ToString();
                                }

                                bool quantityValueZero = position.Quantity == 0;

                                position.Quantity = quantity;
                                mHolder.Quantity.Error = null;
                                SetGratisQuantites(mHolder, position);
                                CheckMarketingActionValues(mHolder, quantityValueZero);
                                VerifyRowItem(mHolder, position);
                            }
                            else
                            {
                                // In the warehouse branch, the stored quantity keeps its previous
                                // value; only the text is trimmed and the error set.
                                mHolder.Quantity.Text = text.Remove(text.Length - 1);
                                mHolder.Quantity.SetSelection(mHolder.Quantity.Text.Length);

                                if (position.MarketingAction != null && position.MarketingAction.Type == MH_MarketingActionType.Gratis)
                                {
                                    mHolder.Quantity.Error = ResourceService.GetString("noWarehouseStockForGratises");
                                }
                                else
                                {
                                    mHolder.Quantity.Error = $"{ResourceService.GetString("warehouseStock")} {position.Product.WarehouseQuantity.ToString(QuantityFormatService.GetFormat(position.Product))}";
                                }
                            }
                        }
                    }

                    if (position.ProductPriceNet <= 0)
                    {
                        mHolder.Price.Error = ResourceService.GetString("priceZeroError");
                    }
                    else
                    {
                        decimal totalValue = grossPrices ? position.TotalValueWithVat : position.TotalValueNet;
                        mHolder.Price.Error = totalValue <= 0 && position.Quantity > 0 ? ResourceService.GetString("totalValueZeroError") : null;
                    }
                }
            }
            else
            {
                // Emptying Quantity also empties the collective-packaging text and clears the
                // position's quantities.
                mHolder.CollectivePackagingQuantity.Text = "";
                ClaerQuanities(mHolder, position);
                VerifyRowItem(mHolder, position);
            }

            mHolder.CollectivePackagingQuantity.SetSelection(0);

            mHolder.PriceBelowMinimumReasonsLayout.Visibility = GetCustomPriceVisibility(position);

            if (mHolder.PriceBelowMinimumReasonsLayout.Visibility == ViewStates.Visible)
            {
                if (position.PriceBelowMinimumReasonId == 0)
                {
                    mHolder.CustomPriceReason.Enabled = true;
                }
            }

            if (listener != null)
            {
                listener.ItemsChanged(products);
            }
        }

        /// <summary>
        /// Applies a typed unit price to the gross or net field according to grossPrices, and
        /// PositionValueService derives the remaining prices on the position. A true
        /// ReplaceToComma(2) result ends the call early. Empty text, unparsable text, or a result
        /// whose net price is zero or below all end in ClearPrice. The listener is notified on
        /// every path past the comma check.
        /// </summary>
        void OnPositionPriceTextChanged(object s, TextChangedEventArgs e)
        {
            if (mHolder.Price.ReplaceToComma(2))
            {
                return;
            }

            InvoicePosition position = products[mHolder.BindingAdapterPosition];
            string text = e.Text.ToString();

            if (text.Length > 0)
            {
                decimal itemValue = 0;
                if (decimal.TryParse(text, out itemValue))
                {
                    if (grossPrices)
                    {
                        position.ProductPriceGross = itemValue;
                    }
                    else
                    {
                        position.ProductPriceNet = itemValue;
                    }

                    PositionValueService.CalculateAllPricesOnPositon(position, grossPrices);

                    decimal productPrice = 0;

                    // The minimum-price test uses the discounted price whenever a discount is set,
                    // on the same gross or net basis as the input.
                    if (position.Discount > 0)
                    {
                        productPrice = grossPrices ? position.ProductPriceGrossWithDiscount : position.ProductPriceNetWithDiscount;
                    }
                    else
                    {
                        productPrice = grossPrices ? position.ProductPriceGross : position.ProductPriceNet;
                    }

                    // Gratis positions tied to a base position keep their existing
                    // PriceBelowMinimum flag, and every other position is re-tested. The price is
                    // first rounded to two places away from zero, so 9.995 against a minimum of 10
                    // becomes 10.00 and is not below.
                    if (!position.IsGratis || !position.BasePositionGuid.HasValue)
                    {
                        position.PriceBelowMinimum = Math.Round(productPrice, 2, MidpointRounding.AwayFromZero) < position.ProductMinimumPrice;
                    }

                    mHolder.PriceBelowMinimumReasonsLayout.Visibility = GetCustomPriceVisibility(position);

                    if (mHolder.PriceBelowMinimumReasonsLayout.Visibility == ViewStates.Visible)
                    {
                        if (position.PriceBelowMinimumReasonId == 0)
                        {
                            mHolder.CustomPriceReason.Enabled = true;
                        }
                    }



                    CheckMarketingActionValues(mHolder);

                    VerifyRowItem(mHolder, position);

                    // This runs after verification and the marketing check, so a price yielding a
                    // non-positive net value is still processed once before ClearPrice resets it.
                    if (position.ProductPriceNet <= 0)
                    {
                        ClearPrice(mHolder, position);
                    }
                }
                else
                {
                    ClearPrice(mHolder, position);
                }
            }
            else
            {
                ClearPrice(mHolder, position);
            }

            if (listener != null)
            {
                listener.ItemsChanged(products);
            }
        }

        /// <summary>
        /// The reason text is always stored, but the row is re-verified only for positions flagged
        /// PriceBelowMinimum.
        /// </summary>
        void OnCustomPriceReasonTextChanged(object s, TextChangedEventArgs e)
        {
            InvoicePosition position = products[mHolder.BindingAdapterPosition];
            string text = e.Text.ToString();
            position.CustomPriceReason = text;
            if (position.PriceBelowMinimum)
            {
                VerifyRowItem(mHolder, position);
            }

            // BeforeCount and AfterCount count the characters replaced and inserted by this
            // change, not the text lengths. Pure insertions and pure deletions, such as typing or
            // backspacing one character, reach the listener. A change that swaps characters for
            // others (both counts above zero) is stored without notifying.
            if ((e.BeforeCount <= 0 && e.AfterCount > 0) || (e.AfterCount <= 0 && e.BeforeCount > 0))
            {
                if (listener != null)
                {
                    listener.ItemsChanged(products);
                }
            }
        }

        /// <summary>
        /// The layout and the text box both route to DiscountTextClick with the current holder, so
        /// the two targets behave the same.
        /// </summary>
        void OnDiscountLayoutClick(object s, EventArgs e)
        {
            DiscountTextClick(mHolder);
        }

        void OnDiscountTextBoxClick(object s, EventArgs e)
        {
            DiscountTextClick(mHolder);
        }
    }
}

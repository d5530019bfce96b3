/*
 * Holds the state and helpers of an invoice product-row adapter: the row list, the screen's
 * pricing and marketing inputs, and display settings copied from preferences. The constructor
 * stores its arguments and then calls UpdateSettings, so the picture and dimension settings are
 * read once and kept until UpdateSettings runs again. Services other than the two passed in are
 * looked up from the MvvmCross container each time they are used. Picture taps find their row by
 * walking up the view tree, and the collective-packaging check marks the field with an error
 * instead of changing the quantity.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Interfaces.Services;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;
using MvvmCross;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The rows of an invoice's products: in the product picker and on the invoice's positions.
    /// This part holds what the rows are built from: the screen's settings, lists and services.
    /// </summary>
    public partial class InvoiceProductsAdapter : RecyclerView.Adapter
    {
        private readonly Context context;
        private readonly IInvoiceProductListItemListener listener;
        private readonly AdapterModes adapterMode;
        private readonly bool grossPrices;
        private readonly MH_PriceType priceType;
        private readonly IPreferencesService preferencesService;
        private readonly IDocumentQuantityVerificationService documentQuantityVerificationService;
        private readonly MarketingAction defaultMarketingAction;
        private readonly int priceListId;
        private readonly Contractor contractor;

        /// <summary>
        /// This is the list given to the constructor itself. ItemCount and CheckedItems read it
        /// directly, so rows added to or removed from it change what the adapter reports.
        /// </summary>
        private List<InvoicePosition> products;
        private List<MarketingAction> marketingActions;
        private List<PriceBelowMinimumReason> priceBelowMinimumReasons;
        private bool isDiscountVisible;
        private DocumentQuantityVerification documentQuantityVerification;
        private IVehicleSelectionService vehicleSelectionService;

        /// <summary>
        /// Starts at -1, below any adapter position, so at first no row counts as highlighted.
        /// </summary>
        private int mHighlightPosition = -1;
        private bool isAlreadyHighlithed;
        private PositionViewHolder viewHolder;
        private PositionViewHolder mHolder => viewHolder;
        /// <summary>
        /// True only when the adapter was built in OVERVIEW mode; the mode is fixed at
        /// construction.
        /// </summary>
        private bool overviewMode => adapterMode == AdapterModes.OVERVIEW;

        private bool showPicturesOnProductsList;
        /// <summary>
        /// Five fixed dimension slots, each with an in-list flag, an id and a name. Each slot is
        /// filled from the preference properties with the same number.
        /// </summary>
        private bool dimensionIsInList_1, dimensionIsInList_2, dimensionIsInList_3, dimensionIsInList_4, dimensionIsInList_5;
        private int dimensionId_1, dimensionId_2, dimensionId_3, dimensionId_4, dimensionId_5;
        private string dimensionName_1, dimensionName_2, dimensionName_3, dimensionName_4, dimensionName_5;

        /// <summary>
        /// Each of these resolves its service from the MvvmCross container on every read instead of
        /// keeping it in a field.
        /// </summary>
        private IResourceService ResourceService => Mvx.IoCProvider.Resolve<IResourceService>();
        private IPermissionsService PermissionsService => Mvx.IoCProvider.Resolve<IPermissionsService>();
        private ILogService LogService => Mvx.IoCProvider.Resolve<ILogService>();
        private INumberFormatProvider NumberFormatProvider => Mvx.IoCProvider.Resolve<INumberFormatProvider>();
        private IPositionValueService PositionValueService => Mvx.IoCProvider.Resolve<IPositionValueService>();
        private IQuantityFormatService QuantityFormatService => Mvx.IoCProvider.Resolve<IQuantityFormatService>();
        private IDialogService DialogService => Mvx.IoCProvider.Resolve<IDialogService>();
        private IKeyboardService KeyboardService => Mvx.IoCProvider.Resolve<IKeyboardService>();

        public InvoiceProductsAdapter(Context context, List<InvoicePosition> items, IInvoiceProductListItemListener listener, AdapterModes adapterMode, bool grossPrices, MH_PriceType priceType, bool isAdditionalVisible, IPreferencesService preferencesService,
            List<MarketingAction> marketingActions, List<PriceBelowMinimumReason> priceBelowMinimumReasons, MarketingAction defaultMarketingAction, int priceListId, Contractor contractor, IDocumentQuantityVerificationService documentQuantityVerificationService)
        {
            this.context = context;
            products = items;
            this.listener = listener;
            this.adapterMode = adapterMode;
            this.grossPrices = grossPrices;
            this.priceType = priceType;
            isDiscountVisible = isAdditionalVisible;
            this.preferencesService = preferencesService;
            this.marketingActions = marketingActions;
            this.priceBelowMinimumReasons = priceBelowMinimumReasons;
            this.defaultMarketingAction = defaultMarketingAction;
            this.priceListId = priceListId;
            this.contractor = contractor;
            this.documentQuantityVerificationService = documentQuantityVerificationService;
            // This runs last because it reads the preferencesService field assigned above; called
            // earlier, that field would still be null.
            UpdateSettings();
        }

        public override int ItemCount => products.Count;

        /// <summary>The rows with a quantity and a value, as the picker hands them to the document.</summary>
        public List<InvoicePosition> CheckedItems => products.FindAll(x => x.Quantity > 0);

        /// <summary>
        /// Copies the preference values into fields, so row binding reads plain fields and not the
        /// service. A later change of preferences is seen only after this runs again.
        /// </summary>
        private void UpdateSettings()
        {
            showPicturesOnProductsList = preferencesService.ShowPicturesOnProductsList;
            dimensionIsInList_1 = preferencesService.ProductDimensionIsInList1;
            dimensionIsInList_2 = preferencesService.ProductDimensionIsInList2;
            dimensionIsInList_3 = preferencesService.ProductDimensionIsInList3;
            dimensionIsInList_4 = preferencesService.ProductDimensionIsInList4;
            dimensionIsInList_5 = preferencesService.ProductDimensionIsInList5;
            dimensionId_1 = preferencesService.ProductDimensionId1;
            dimensionId_2 = preferencesService.ProductDimensionId2;
            dimensionId_3 = preferencesService.ProductDimensionId3;
            dimensionId_4 = preferencesService.ProductDimensionId4;
            dimensionId_5 = preferencesService.ProductDimensionId5;
            dimensionName_1 = preferencesService.ProductDimensionName1;
            dimensionName_2 = preferencesService.ProductDimensionName2;
            dimensionName_3 = preferencesService.ProductDimensionName3;
            dimensionName_4 = preferencesService.ProductDimensionName4;
            dimensionName_5 = preferencesService.ProductDimensionName5;
        }

        /// <summary>A tap on a row's picture opens the picture of the row's product full size.</summary>
        private void Image_Click(object sender, EventArgs e)
        {
            var row = sender as Android.Views.View;
            // Climbs from the tapped view until its parent is the RecyclerView, so row ends as the
            // list item's root. For example, an image inside a layout inside the root takes two
            // steps. With no RecyclerView above, the climb stops at the top view and the position
            // becomes -1.
            while (row?.Parent != null && row.Parent is not RecyclerView)
                row = row.Parent;
            var position = (row?.Parent as RecyclerView)?.GetChildAdapterPosition(row) ?? -1;
            // The range check also catches -1, which GetChildAdapterPosition returns for a view
            // without an adapter position. A position with no Product opens nothing.
            if (position >= 0 && position < products.Count && products[position].Product != null)
                listener?.OpenFullSizeImage(products[position].Product.PictureScaled, products[position].Product.Type);
        }

        /// <summary>A quantity in collective packages is taken only for a product sold in them.</summary>
        private void CheckCollectiveAssortmentEnabled(int position, Android.Widget.EditText field)
        {
            // Out-of-range positions, including -1, are ignored.
            if (position < 0 || position >= products.Count)
                return;
            // The error is set only for a product whose SelectedConversionMHUnit is 0, and only
            // while the field holds text. A null Product makes the comparison false, so no error
            // is set.
            if (products[position].Product?.SelectedConversionMHUnit == 0 && !string.IsNullOrEmpty(field.Text))
                field.Error = ResourceService.GetString("collectivePackagingNotAvailable");
        }
    
        public partial class PositionViewHolder
        {
            /// <summary>
            /// Looked up in the row's Root on each read rather than stored.
            /// </summary>
            public CheckBox IsGratisCheckBox => Root.FindViewById<CheckBox>(Resource.Id.isGratisCheckBox);
        }
    }
}

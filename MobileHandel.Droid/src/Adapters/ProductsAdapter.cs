/*
 * Shows a list of products in a RecyclerView. Each row gets its code and name, a stock figure, an
 * optional picture, up to five configured dimension fields, a label for the unit of entry, and a
 * nested grid of sale price types. Display settings are copied from preferences into fields when
 * the adapter is built and again on each SetItems, and binding reads those copies. A few
 * preferences are still read live while binding. Services come from the MvvmCross container on
 * first use and are then cached. Taps on the picture or the row send the product at the row's
 * current position to the listener.
 */
using Acr.UserDialogs;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using zaltelin.Mobile.Core.ExtensionMethods;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using MobileHandel.Core.Helpers;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Providers;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;
using MvvmCross;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;
using View = Android.Views.View;

namespace MobileHandel.Droid.Adapters;

public class ProductsAdapter : RecyclerView.Adapter {

    /// <summary>
    /// Used only as the context for the nested price grid's GridLayoutManager.
    /// </summary>
    private readonly Context context;
    private readonly IProductListItemListener listener;

    /// <summary>
    /// The list that ItemCount and every position lookup index into. It holds the caller's own
    /// list, not a copy, so Items and AddItems work on that same list.
    /// </summary>
    private List<Product> products;
    private IPreferencesService preferencesService;
    private IResourceService? _resourceService;
    private IPermissionsService? _permissionsService;
    private ILogService? _logService;
    private INumberFormatProvider? _numberFormatProvider;
    private IPositionValueService? _positionValueService;
    private IQuantityFormatService? _quantityFormatService;

    /// <summary>
    /// This field and the ones below are a snapshot made by UpdateSettings. Later preference
    /// changes reach the rows only after SetItems runs UpdateSettings again.
    /// </summary>
    private bool showPicturesOnProductsList = false;

    /// <summary>
    /// The five dimension slots run in parallel: slot n uses dimensionIsInList_n, dimensionId_n and
    /// dimensionName_n, and shows Product.DimNN.
    /// </summary>
    private bool dimensionIsInList_1 = false;
    private bool dimensionIsInList_2 = false;
    private bool dimensionIsInList_3 = false;
    private bool dimensionIsInList_4 = false;
    private bool dimensionIsInList_5 = false;

    private int dimensionId_1 = 0;
    private int dimensionId_2 = 0;
    private int dimensionId_3 = 0;
    private int dimensionId_4 = 0;
    private int dimensionId_5 = 0;

    private string dimensionName_1 = string.Empty;
    private string dimensionName_2 = string.Empty;
    private string dimensionName_3 = string.Empty;
    private string dimensionName_4 = string.Empty;
    private string dimensionName_5 = string.Empty;

    /// <summary>
    /// Span count for the GridLayoutManager of each row's nested price grid.
    /// </summary>
    private int pricesColumnCount;


    /// <summary>
    /// The ??= keeps the first resolved instance in the backing field. If the IoC provider is null,
    /// or the resolve gives null, reading the property throws NullReferenceException. Nothing is
    /// resolved until the property is first read. The properties below follow the same pattern.
    /// </summary>
    private IResourceService ResourceService => _resourceService ??= Mvx.IoCProvider?.Resolve<IResourceService>() ?? throw new NullReferenceException();

    private IPermissionsService PermissionsService => _permissionsService ??= Mvx.IoCProvider?.Resolve<IPermissionsService>() ?? throw new NullReferenceException();

    private ILogService LogService => _logService ??= Mvx.IoCProvider?.Resolve<ILogService>() ?? throw new NullReferenceException();

    private INumberFormatProvider NumberFormatProvider => _numberFormatProvider ??= Mvx.IoCProvider?.Resolve<INumberFormatProvider>() ?? throw new NullReferenceException();

    private IPositionValueService PositionValueService => _positionValueService ??= Mvx.IoCProvider?.Resolve<IPositionValueService>() ?? throw new NullReferenceException();

    private IQuantityFormatService QuantityFormatService => _quantityFormatService ??= Mvx.IoCProvider?.Resolve<IQuantityFormatService>() ?? throw new NullReferenceException();

    /// <summary>
    /// Keeps the given list by reference and takes the first settings snapshot before any row is
    /// bound.
    /// </summary>
    public ProductsAdapter(Context context, List<Product> products, IProductListItemListener listener, IPreferencesService preferencesService) : base()
    {
        this.products = products;
        this.context = context;
        this.listener = listener;
        this.preferencesService = preferencesService;

        UpdateSettings();
    }

    public override int ItemCount => products.Count;

    public List<Product> Items => products;

    /// <summary>
    /// Holds the row's child views, looked up once. Any of them is null if the inflated layout
    /// lacks that id, which is why binding checks each view before use.
    /// </summary>
    public class ProductViewHolder : RecyclerView.ViewHolder {

        public View Root { get; set; }
        public TextView Code { get; set; }
        public TextView Name { get; set; }
        public TextView Stock { get; set; }
        public TextView OrderQuantityLabel { get; set; }
        public ImageView Image { get; set; }
        public EditText Price { get; set; }
        public TextView CurrencyLabelTotal { get; set; }
        public EditText Quantity { get; set; }
        public EditText DiscountValue { get; set; }

        public TextView ProductDim01 { get; set; }
        public TextView ProductDim02 { get; set; }
        public TextView ProductDim03 { get; set; }
        public TextView ProductDim04 { get; set; }
        public TextView ProductDim05 { get; set; }

        public LinearLayout ProductDim01Layout { get; set; }
        public LinearLayout ProductDim02Layout { get; set; }
        public LinearLayout ProductDim03Layout { get; set; }
        public LinearLayout ProductDim04Layout { get; set; }
        public LinearLayout ProductDim05Layout { get; set; }

        public RecyclerView SalePriceRecyclerView { get; set; }

        public ProductViewHolder(View itemView) : base(itemView) {

            Root                        = itemView;

            Code                        = itemView.FindViewById<TextView>(Resource.Id.product_in_list_code);

            Name                        = itemView.FindViewById<TextView>(Resource.Id.product_in_list_name);

            Stock                       = itemView.FindViewById<TextView>(Resource.Id.product_in_list_warehouse_qty);

            Image                       = itemView.FindViewById<ImageView>(Resource.Id.product_in_list_picture);

            DiscountValue               = itemView.FindViewById<EditText>(Resource.Id.add_product_editText_discount);

            OrderQuantityLabel          = itemView.FindViewById<TextView>(Resource.Id.unit_abbreviation);

            Quantity = itemView.FindViewById<EditText>(Resource.Id.product_in_list_to_handel_qty);

            Price = itemView.FindViewById<EditText>(Resource.Id.add_product_editText_price);

            CurrencyLabelTotal          = itemView.FindViewById<TextView>(Resource.Id.add_product_total_text_currency);

            ProductDim01                = itemView.FindViewById<TextView>(Resource.Id.product_in_list_dim01);
            ProductDim02                = itemView.FindViewById<TextView>(Resource.Id.product_in_list_dim02);
            ProductDim03                = itemView.FindViewById<TextView>(Resource.Id.product_in_list_dim03);
            ProductDim04                = itemView.FindViewById<TextView>(Resource.Id.product_in_list_dim04);
            ProductDim05                = itemView.FindViewById<TextView>(Resource.Id.product_in_list_dim05);

            ProductDim01Layout          = itemView.FindViewById<LinearLayout>(Resource.Id.product_in_list_dim01_layout);
            ProductDim02Layout          = itemView.FindViewById<LinearLayout>(Resource.Id.product_in_list_dim02_layout);
            ProductDim03Layout          = itemView.FindViewById<LinearLayout>(Resource.Id.product_in_list_dim03_layout);
            ProductDim04Layout          = itemView.FindViewById<LinearLayout>(Resource.Id.product_in_list_dim04_layout);
            ProductDim05Layout          = itemView.FindViewById<LinearLayout>(Resource.Id.product_in_list_dim05_layout);
            SalePriceRecyclerView       = itemView.FindViewById<RecyclerView>(Resource.Id.prices_recycler_view);

            // The discount is limited to 0 to 99.99 with at most 2 decimals. This filter does not
            // depend on the product, so it is set once here, while the price and quantity filters
            // are set again on each bind.
            DiscountValue?.SetFilters(new IInputFilter[] { new MinMaxRoundingFilter(decimal.Zero, 99.99m, 2) });
        }

        /// <summary>
        /// Highlights the row in light grey and drops focus from it. OnItemClear turns the
        /// background back to white.
        /// </summary>
        public void OnItemSelected()
        {
            Root?.SetBackgroundColor(Color.LightGray);
            Root?.ClearFocus();
        }

        public void OnItemClear()
        {
            Root?.SetBackgroundColor(Color.White);
            Root?.ClearFocus();
        }

    }

    /// <summary>
    /// Copies the list-display preferences into fields so binding does not query preferences for
    /// each of them on every row.
    /// </summary>
    private void UpdateSettings() {
        showPicturesOnProductsList = preferencesService.ShowPicturesOnProductsList;

        pricesColumnCount = preferencesService.PriceTypeColumnsCount;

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

    /// <summary>
    /// The unit setup runs before the label visibility check further down, because it writes the
    /// label text that the check reads. A holder of another type is left untouched.
    /// </summary>
    public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
    {
        if (holder is not ProductViewHolder mHolder)
        {
            return;
        }

        Product product = products[position];

        AdditionalUnitsSteup(mHolder, product);

        SetDimensions(product, mHolder);

            // The product's own rounding wins over the global one. For example, QuantityRound 3
            // lets 1.234 be typed, while a null value falls back to
            // preferencesService.QuantityRound.
            int qtyRound = product.QuantityRound ?? preferencesService.QuantityRound;

        // Filters are replaced on every bind because a recycled holder may have shown a product
        // with a different rounding. Price always allows 2 decimals.
        mHolder.Price?.SetFilters(new IInputFilter[] {
            new MinMaxRoundingFilter(decimal.Zero, StaticConfiguration.MaxDocumentPositionValue, 2)
        });

        mHolder.Quantity?.SetFilters(new IInputFilter[] {
            new MinMaxRoundingFilter(decimal.Zero, StaticConfiguration.MaxDocumentPositionValue, qtyRound)
        });

        if (mHolder.Code != null) mHolder.Code.Text = product.Code;

        if (mHolder.Name != null) mHolder.Name.Text = product.Name;

        // The label is hidden when AdditionalUnitsSteup left it empty, which happens when the
        // product has no selected unit.
        if (mHolder.OrderQuantityLabel != null)
        {
            string? txt = mHolder.OrderQuantityLabel.Text?.Trim();
            mHolder.OrderQuantityLabel.Visibility = string.IsNullOrWhiteSpace(txt) ? ViewStates.Gone : ViewStates.Visible;
        }

        SetSalePriceToVisible(mHolder, product);

        // For articles, the quantity shown depends on the TypeOfQuantities preference, read live
        // here. It is formatted with the product's own format and followed by the unit. Any other
        // type shows "-- " and the unit.
        if (mHolder.Stock != null)
        {
            if (product.Type == MH_ProductType.Article)
            {
                if (preferencesService.TypeOfQuantities == MH_QuantityType.WarehouseQuantities)
                {
                    mHolder.Stock.Text = product.WarehouseQuantity.ToString(QuantityFormatService.GetFormat(product))
                                       + " " + product.Unit;
                }
                else
                {
                    mHolder.Stock.Text = product.Quantity.ToString(QuantityFormatService.GetFormat(product))
                                       + " " + product.Unit;
                }
            }
            else
            {
                mHolder.Stock.Text = "-- " + product.Unit;
            }
        }

        // Price editing follows the current user's permission and is checked again on every bind.
        if (mHolder.Price != null) mHolder.Price.Enabled = PermissionsService.IsCanChangePriceOrder;

        // Only the picture code runs inside the try. If it throws, the rest of the row has already
        // been bound, and the error is written to the console and the log service.
        try
        {
            if (mHolder.Image != null)
            {
                // Visibility is set before the content, so a hidden picture skips decoding
                // entirely.
                mHolder.Image.Visibility = showPicturesOnProductsList ? ViewStates.Visible : ViewStates.Gone;

                if (showPicturesOnProductsList)
                {
                    if (product.Picture != null)
                    {
                        // Rgb565 uses 2 bytes per pixel instead of the 4 of the default ARGB_8888,
                        // which halves the memory each row's bitmap needs.
                        var options = new BitmapFactory.Options  { InJustDecodeBounds = false, InPreferredConfig = Bitmap.Config.Rgb565 };
                        Bitmap bitmap = BitmapFactory.DecodeByteArray(product.Picture, 0, product.Picture.Length, options);

                        mHolder.Image.SetImageBitmap(bitmap);
                    }
                    else
                    {
                        // Without picture bytes, a stock icon is shown based on the product type.
                        if (product.Type == MH_ProductType.Article)
                        {
                            mHolder.Image.SetImageResource(Resource.Drawable.ic_product);
                        }
                        else if (product.Type == MH_ProductType.Service)
                        {
                            mHolder.Image.SetImageResource(Resource.Drawable.ic_service);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);

            LogService.AddException(ex, "OrderProductsAdapter_OnBindViewHolder");
        }
    }

    /// <summary>
    /// Fills the five dimension slots from the matching settings and product values.
    /// </summary>
    private void SetDimensions(Product product, ProductViewHolder productHolder)
    {
        SetDimension(productHolder.ProductDim01, productHolder.ProductDim01Layout, dimensionId_1, dimensionName_1, product.Dim01, dimensionIsInList_1);
        SetDimension(productHolder.ProductDim02, productHolder.ProductDim02Layout, dimensionId_2, dimensionName_2, product.Dim02, dimensionIsInList_2);
        SetDimension(productHolder.ProductDim03, productHolder.ProductDim03Layout, dimensionId_3, dimensionName_3, product.Dim03, dimensionIsInList_3);
        SetDimension(productHolder.ProductDim04, productHolder.ProductDim04Layout, dimensionId_4, dimensionName_4, product.Dim04, dimensionIsInList_4);
        SetDimension(productHolder.ProductDim05, productHolder.ProductDim05Layout, dimensionId_5, dimensionName_5, product.Dim05, dimensionIsInList_5);
    }

    private void SetDimension(TextView textView, LinearLayout linearLayout, int dimensionId, string dimensionName, string dimensionValue, bool isInList)
    {
        if(textView == null || linearLayout == null)
            return;

        // A slot is hidden unless it is turned on for lists and has a positive id. For example,
        // isInList true with id 0 still hides the slot.
        if (!isInList || dimensionId <= 0)
        {
            linearLayout.Visibility = ViewStates.Gone;
            return;
        }

        // With name "Size" and an empty value, the text becomes "Size: " followed by the no_value
        // resource string.
        textView.Text = dimensionName + ": " + (string.IsNullOrEmpty(dimensionValue) ? ResourceService.GetString("no_value") : dimensionValue);
        linearLayout.Visibility = ViewStates.Visible;
    }

    /// <summary>
    /// Picks the unit that quantities are entered in, based on the EvidenceUnit preference read
    /// live. The chosen unit and its conversion factor are written onto the Product itself. A zero
    /// conversion factor leaves whatever was selected before, and Default changes nothing.
    /// </summary>
    private void AdditionalUnitsSteup(ProductViewHolder productHolder, Product product)
    {
        switch (preferencesService.EvidenceUnit)
        {
            case MH_EvidenceUnit.AdditionalUnit1:

                if (product.ConversionAdditionalFirst != 0)
                {
                    product.SelectedConversionMHUnit = product.ConversionAdditionalFirst;
                    product.SelectedUnit = product.UnitAdditionalFirst;
                }

                break;
            case MH_EvidenceUnit.AdditionalUnit2:

                if (product.ConversionAdditionalSecond != 0)
                {
                    product.SelectedConversionMHUnit = product.ConversionAdditionalSecond;
                    product.SelectedUnit = product.UnitAdditionalSecond;
                }

                break;
            case MH_EvidenceUnit.MHUnit:

                if (product.ConversionMHUnit != 0)
                {
                    product.SelectedConversionMHUnit = product.ConversionMHUnit;
                    product.SelectedUnit = product.MHUnit;
                }

                break;
            case MH_EvidenceUnit.Default:
            default:
                break;
        }

        // For example, the unit "box" with conversion 12 gives the label "box x12".
        if (productHolder.OrderQuantityLabel != null)
        {
            if (!product.SelectedUnit.IsNullOrEmpty())
            {
                productHolder.OrderQuantityLabel.Text = $"{product.SelectedUnit} x{product.SelectedConversionMHUnit}";
            }
            else
            {
                productHolder.OrderQuantityLabel.Text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Sale price entries with Id 0 are tied to the ShowProductBasePrice setting. The grid is
    /// hidden when there are no entries, or when every entry has Id 0 and that setting is off. For
    /// example, Ids {0} with the setting off hides the grid, while Ids {0, 5} shows only 5.
    /// </summary>
    private void SetSalePriceToVisible(ProductViewHolder productHolder, Product product)
    {
        if (productHolder.SalePriceRecyclerView == null)
        {
            return;
        }

        if (product.SalePriceTypes.IsNullOrEmpty() || (product.SalePriceTypes.All(x => x.Id == 0) && !preferencesService.ShowProductBasePrice))
        {
            productHolder.SalePriceRecyclerView.Visibility = ViewStates.Gone;
            return;
        }

        productHolder.SalePriceRecyclerView.Visibility = ViewStates.Visible;

        List<SalePriceType> types = product.SalePriceTypes;
        // types is the product's own list, not a copy. RemoveAll therefore removes the Id 0
        // entries from the product for good, and turning the setting back on later does not
        // restore them for this Product instance.
        if (!preferencesService.ShowProductBasePrice)
        {
            if (types.Any(x => x.Id == 0))
            {
                types.RemoveAll(x => x.Id == 0);
            }
        }

        // A new adapter and layout manager are built on every bind, so a recycled row never keeps
        // the prices of the product it showed before.
        SalePriceTypeProductAdapter adapter = new(types, product);

        GridLayoutManager layoutManager = new(context, pricesColumnCount);

        productHolder.SalePriceRecyclerView.SetLayoutManager(layoutManager);
        productHolder.SalePriceRecyclerView.SetAdapter(adapter);
    }

    /// <summary>
    /// Inflating with attachToRoot false is what RecyclerView needs, since it adds the row to the
    /// parent itself.
    /// </summary>
    public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        var viewItem = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.list_item_product_in_list, parent, false);

        if (viewItem == null)
        {
            // If inflation yields null, the holder wraps a bare View. Every child view is then
            // null, so binding skips them all and no events are wired.
            return new ProductViewHolder(new View(parent.Context));
        }

        ProductViewHolder holder = new(viewItem);

        // Handlers are attached once per holder, not per bind, so they do not pile up as the
        // holder is recycled. They look up the product by position at tap time.
        SetupEvents(holder);

        return holder;
    }

    private void SetupEvents(ProductViewHolder mHolder)
    {
        if (mHolder.Image != null)
        {
            mHolder.Image.Click += delegate
            {
                // BindingAdapterPosition is NO_POSITION (-1) while the row is being removed or its
                // data is changing, so such a tap is ignored.
                int position = mHolder.BindingAdapterPosition;
                if (position < 0 || position >= products.Count)
                    return;
                Product product = products[position];
                if (listener != null && product != null)
                {
                    // The listener is given the scaled picture and the product type, not the full
                    // Picture bytes used in the row.
                    listener.OpenFullSizeImage(product.PictureScaled, product.Type);
                }
            };
        }

        if (mHolder.Root != null)
        {
            // Root is the whole row, so this fires for taps anywhere on the row except on the
            // picture, which has its own handler. A tap on a row with no position is ignored.
            mHolder.Root.Click += (object sender, EventArgs e) =>
            {
                if (mHolder.BindingAdapterPosition >= 0)
                    listener?.OnItemClick(products[mHolder.BindingAdapterPosition]);
            };
        }
    }

    /// <summary>
    /// A null list is ignored, and the current items stay in place. Otherwise the list reference is
    /// swapped, settings are read again, and every row is rebound.
    /// </summary>
    public void SetItems(List<Product> items)
    {
        if (items == null)
            return;

        this.products = items;
        UpdateSettings();

        NotifyDataSetChanged();
    }

    /// <summary>
    /// Appends to the current list, which is the same list the caller passed in earlier.
    /// NotifyDataSetChanged then rebinds every row, not only the new ones.
    /// </summary>
    public void AddItems(List<Product> items)
    {
        if (products == null)
            return;

        products.AddRange(items);

        NotifyDataSetChanged();
    }
}

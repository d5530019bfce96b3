/*
 * Binds one sale_price_type_item row per sale price type. Each row shows the type's name and,
 * looked up at bind time, this product's price of that type. The product is fixed when the adapter
 * is built, so every row speaks of the same product.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using Realms;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// A product's prices, one tile per sale price type: the type's name and the product's price
    /// of that type with its kind (net or gross); Id 0 is the base price.
    /// </summary>
    public class SalePriceTypeProductAdapter : ItemsAdapter<SalePriceType>
    {
        private readonly Product product;

        public SalePriceTypeProductAdapter(List<SalePriceType> types, Product product) : base(types)
        {
            this.product = product;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            => new PriceViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.sale_price_type_item, parent, false));

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var type = Items[position];
            var row = (PriceViewHolder)holder;
            row.Name.Text = type.Name;
            // Id 0 has no stored price. The row shows the product's base price with no net or
            // gross label, and binding stops here.
            if (type.Id == 0)
            {
                row.Price.Text = product.BaseProductPrice.ToString("N2", CultureInfo.CurrentCulture);
                return;
            }
            // Other ids are cast to MH_PriceType and matched against the stored Price records of
            // this product, and the first match is used. The default Realm instance is opened on
            // each bind.
            var price = Realm.GetInstance(RealmConfiguration.DefaultConfiguration).All<Price>().FirstOrDefault(p => p.ProductId == product.Id && p.PriceType == (MH_PriceType)type.Id);
            // With no stored price the row stays blank. Otherwise a gross price of 12.5 shows as
            // "12.50 brutto" under an English culture, and the number follows the current
            // culture's separators.
            row.Price.Text = price == null ? string.Empty
                : $"{price.Value.ToString("N2", CultureInfo.CurrentCulture)} {(price.PriceKind == MH_PriceKind.Gross ? "brutto" : "netto")}";
        }

        private class PriceViewHolder : RecyclerView.ViewHolder
        {
            public PriceViewHolder(View itemView) : base(itemView)
            {
                Name = itemView.FindViewById<TextView>(Resource.Id.salePriceTypeName);
                Price = itemView.FindViewById<TextView>(Resource.Id.salePriceTypeValue);
            }

            public TextView Name { get; }
            public TextView Price { get; }
        }
    }
}

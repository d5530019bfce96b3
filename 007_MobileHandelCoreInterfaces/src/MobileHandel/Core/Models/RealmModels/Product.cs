using MobileHandel.Core.Models.ObjectModels;
using Realms;
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.RealmModels
{
    /// <summary>A product as synchronized: Quantity is its stock for trade over all warehouses.</summary>
    public class Product : BaseModel
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string FiscalizationName { get; set; }

        public string Unit { get; set; }

        public bool Active { get; set; }

        public decimal Vat { get; set; }

        public string VatCode { get; set; }

        public string BarCode { get; set; }

        public int CategoryId { get; set; }

        public decimal BaseProductPrice { get; set; }

        public decimal Quantity { get; set; }

        public MH_ProductType Type { get; set; }

        /// <summary>Decimal places of the product's quantities; none takes the settings'.</summary>
        public int? QuantityRound { get; set; }

        /// <summary>The product's stock in each warehouse, kept apart in the store.</summary>
        public List<QuantityInWarehouse> WarehousesQuantities => Realm.GetInstance(RealmConfiguration.DefaultConfiguration).All<QuantityInWarehouse>().Where(q => q.ProductId == Id).ToList();

        /// <summary>
        /// The sale price types the product has a price of (its base price first, Id 0), named as
        /// the synchronized types name them, else by the price type's Polish name.
        /// </summary>
        public List<SalePriceType> SalePriceTypes
        {
            get
            {
                var realm = Realm.GetInstance(RealmConfiguration.DefaultConfiguration);
                var types = realm.All<Price>().Where(p => p.ProductId == Id).Select(p => p.PriceType).Distinct().OrderBy(t => t).ToList()
                    .Select(t => realm.Find<SalePriceType>((int)t) ?? new SalePriceType { Id = (int)t, Name = typeof(MH_PriceType).GetField(t.ToString())?.GetCustomAttributes(typeof(EnumPolishName), false).OfType<EnumPolishName>().FirstOrDefault()?.Description ?? t.ToString() });
                return new[] { new SalePriceType { Id = 0, Name = "Cena bazowa" } }.Concat(types).ToList();
            }
        }

        /// <summary>The product's deliveries, kept apart in the store.</summary>
        public List<ProductDelivery> ProductDeliveries => Realm.GetInstance(RealmConfiguration.DefaultConfiguration).All<ProductDelivery>().Where(d => d.ProductId == Id).ToList();
    }
}

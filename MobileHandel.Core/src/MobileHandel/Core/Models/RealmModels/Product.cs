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

        /// <summary>The additional units and the back office's unit, each with how many of the product's unit it holds.</summary>
        public string UnitAdditionalFirst { get; set; }

        public string UnitAdditionalSecond { get; set; }

        public string MHUnit { get; set; }

        public decimal ConversionAdditionalFirst { get; set; }

        public decimal ConversionAdditionalSecond { get; set; }

        public decimal ConversionMHUnit { get; set; }

        /// <summary>The unit the lists show the product in (the settings' evidence unit) and its conversion.</summary>
        public string SelectedUnit { get; set; }

        public decimal SelectedConversionMHUnit { get; set; }

        public string Dim01 { get; set; }

        public string Dim02 { get; set; }

        public string Dim03 { get; set; }

        public string Dim04 { get; set; }

        public string Dim05 { get; set; }

        /// <summary>The product's picture and its thumbnail, as the pictures come.</summary>
        public byte[] Picture { get; set; }

        public byte[] PictureScaled { get; set; }

        /// <summary>All the product's stock in the warehouses, not only what is free for trade.</summary>
        private decimal? warehouseQuantity, handelQuantity;

        /// <summary>The stock in all warehouses, or the stock a list counted for the product and set.</summary>
        public decimal WarehouseQuantity { get => warehouseQuantity ?? WarehousesQuantities.Sum(q => q.WarehouseQuantity); set => warehouseQuantity = value; }

        /// <summary>The stock for trade in all warehouses, or the one a list counted for the product and set.</summary>
        public decimal HandelQuantity { get => handelQuantity ?? WarehousesQuantities.Sum(q => q.HandelQuantity); set => handelQuantity = value; }

        public string Currency { get; set; } = "PLN";
        public decimal GrossPrice { get; set; }
        public decimal NetForCollectivePackaging { get; set; }
        public int? DefaultMarketingActionOid { get; set; }
        /// <summary>Whether the product's category lets a price be changed on a document.</summary>
        public bool ChangePriceCategoryPermission { get; set; } = true;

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

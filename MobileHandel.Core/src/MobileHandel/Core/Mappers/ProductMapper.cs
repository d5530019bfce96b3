/*
 * Turns products received from the web API, singly or as a list, into the app's stored products,
 * copying most fields one to one. Only two fields are derived: a missing category id becomes 0,
 * and the trade quantity is summed from the per-warehouse stock.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>Server products into local ones; the stock for trade is summed over the warehouses.</summary>
    public class ProductMapper : IProductMapper
    {
        /// <summary>
        /// Null gives null. Quantity adds up HandelQuantity over the warehouse entries, so entries
        /// of 3 and 4.5 give 7.5. A null warehouse list gives 0, and so does an empty one.
        /// </summary>
        public Product Map(MHProduct product) => product == null ? null : new Product
        {
            Id = product.Id,
            Code = product.Code,
            Name = product.Name,
            FiscalizationName = product.FiscalizationName,
            Unit = product.Unit,
            Active = product.Active,
            Vat = product.Vat,
            VatCode = product.VatCode,
            BarCode = product.BarCode,
            CategoryId = product.ProductCategoryId ?? 0,
            BaseProductPrice = product.BaseProductPrice,
            Quantity = product.WarehousesQuantities?.Sum(q => q.HandelQuantity) ?? 0,
            Type = product.Type,
            QuantityRound = product.QuantityRound,
            UnitAdditionalFirst = product.UnitAdditionalFirst,
            UnitAdditionalSecond = product.UnitAdditionalSecond,
            MHUnit = product.MHUnit,
            ConversionAdditionalFirst = product.ConversionAdditionalFirst,
            ConversionAdditionalSecond = product.ConversionAdditionalSecond,
            ConversionMHUnit = product.ConversionMHUnit,
            Dim01 = product.Dim01,
            Dim02 = product.Dim02,
            Dim03 = product.Dim03,
            Dim04 = product.Dim04,
            Dim05 = product.Dim05
        };

        /// <summary>
        /// A null list gives null; a null item in the list comes out as a null entry at the same
        /// place.
        /// </summary>
        public List<Product> Map(List<MHProduct> modelsList) => modelsList?.Select(Map).ToList();
    }
}

/*
 * Copies barcode records from the web API into the local model. A null record gives null, a null
 * list gives null, and list elements keep their order.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Mappers
{
    public class ProductBarCodeMapper : IProductBarCodeMapper
    {
        public ProductBarCode Map(MHProductBarCode model) => model == null ? null : new ProductBarCode
        {
            Id = model.Id,
            ProductId = model.ProductId,
            BarCode = model.BarCode,
            UnitName = model.UnitName,
            UnitConverter = model.UnitConverter
        };

        public List<ProductBarCode> Map(List<MHProductBarCode> models) => models?.Select(Map).ToList();
    }
}

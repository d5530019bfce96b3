/*
 * Copies fast sale receipt lines field by field between the web API's MHFastSalePosition and the
 * app's FastSalePosition. The two single-line overloads mirror each other over the same eight
 * fields, and the list overloads run them over each element in order.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>A fast sale receipt's lines between the web API and the app.</summary>
    public class FastSalePositionMapper : IFastSalePositionMapper
    {
        public MHFastSalePosition Map(FastSalePosition fastSalePosition)
        {
            // A null line maps to null rather than throwing, so a list holding a null element
            // keeps a null slot in the same place.
            if (fastSalePosition == null)
                return null;
            return new MHFastSalePosition
            {
                Code = fastSalePosition.Code, Name = fastSalePosition.Name, UnitOfMeasurement = fastSalePosition.UnitOfMeasurement, ProductId = fastSalePosition.ProductId,
                LP = fastSalePosition.LP, Price = fastSalePosition.Price, Quantity = fastSalePosition.Quantity, Value = fastSalePosition.Value
            };
        }

        /// <summary>
        /// A null list yields null, because ?. stops before Select; an empty list yields a new
        /// empty list.
        /// </summary>
        public List<MHFastSalePosition> Map(List<FastSalePosition> fastSalePosition) => fastSalePosition?.Select(Map).ToList();

        public FastSalePosition Map(MHFastSalePosition fastSalePosition)
        {
            if (fastSalePosition == null)
                return null;
            return new FastSalePosition
            {
                Code = fastSalePosition.Code, Name = fastSalePosition.Name, UnitOfMeasurement = fastSalePosition.UnitOfMeasurement, ProductId = fastSalePosition.ProductId,
                LP = fastSalePosition.LP, Price = fastSalePosition.Price, Quantity = fastSalePosition.Quantity, Value = fastSalePosition.Value
            };
        }

        public List<FastSalePosition> Map(List<MHFastSalePosition> fastSalePosition) => fastSalePosition?.Select(Map).ToList();
    }
}

/*
 * Extends the base adapter for product images with one call that updates a given ProductImage.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;

namespace MobileHandel.Core.Interfaces.DataAdapters
{
    public interface IProductImageDataAdapter : IBaseDataAdapter<ProductImage>
    {
        OperationState UpdateProductImage(ProductImage image);
    }
}

/*
 * Copies product categories from the web API with id, name and sort order; null input gives null
 * for a single category and for a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Mappers
{
    public class ProductCategoryMapper : IProductCategoryMapper
    {
        public ProductCategory Map(MHProductCategory productCategory)
            => productCategory == null ? null : new ProductCategory { Id = productCategory.Id, Name = productCategory.Name, SortOrder = productCategory.SortOrder };

        public List<ProductCategory> Map(List<MHProductCategory> modelsList) => modelsList?.Select(Map).ToList();
    }
}
